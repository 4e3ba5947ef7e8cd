using System.Threading.Tasks;

namespace SDK.SignalRHubs.Clients
{
    /// <summary>
    /// Calls a files client receives.
    /// </summary>
    public interface IFilesHubClient
    {
        Task ReceiveFile(int teleconsultationId, string fileId);
    }
}
