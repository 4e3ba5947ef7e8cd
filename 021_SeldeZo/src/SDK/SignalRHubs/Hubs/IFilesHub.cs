using System.Threading.Tasks;

namespace SDK.SignalRHubs.Hubs
{
    /// <summary>
    /// Hub of the files added to teleconsultations; a client joins the group of its user.
    /// </summary>
    public interface IFilesHub
    {
        Task Connect(string userId);
    }
}
