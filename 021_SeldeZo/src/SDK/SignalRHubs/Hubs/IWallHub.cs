using System.Threading.Tasks;

namespace SDK.SignalRHubs.Hubs
{
    /// <summary>
    /// Hub of the wall screens; a screen joins the group of its configuration or location.
    /// </summary>
    public interface IWallHub
    {
        Task Connect(string groupName);
    }
}
