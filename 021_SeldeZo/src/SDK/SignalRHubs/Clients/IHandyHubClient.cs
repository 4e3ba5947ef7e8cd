using System.Threading.Tasks;

namespace SDK.SignalRHubs.Clients
{
    /// <summary>
    /// Calls M1 and the Handy device of a user receive.
    /// </summary>
    public interface IHandyHubClient
    {
        Task DeviceConnected();

        Task SubmitText(string text);

        Task SubmitImage(byte[] image);

        Task TextInputActivityEnter();

        Task ImageInputActivityEnter();

        Task PatientActivityEnter(int patientId);

        Task ActivityLeave();
    }
}
