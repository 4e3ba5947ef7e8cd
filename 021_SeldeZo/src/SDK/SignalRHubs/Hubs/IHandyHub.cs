using System;
using System.Threading.Tasks;

namespace SDK.SignalRHubs.Hubs
{
    /// <summary>
    /// Hub between M1 and the Handy device of a user; both join the group of the user.
    /// </summary>
    public interface IHandyHub
    {
        Task Connect(Guid pkUser);

        Task Disconnect(Guid pkUser);
    }
}
