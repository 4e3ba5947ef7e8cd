using System.Threading.Tasks;

namespace SDK.SignalRHubs.Clients
{
    /// <summary>
    /// Calls a wall screen receives.
    /// </summary>
    public interface IWallHubClient
    {
        Task ConfigurationUpdate(string configurationCode);

        Task PatientListUpdate(string pkLocation);
    }
}
