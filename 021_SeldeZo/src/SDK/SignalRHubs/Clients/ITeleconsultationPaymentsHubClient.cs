using System.Threading.Tasks;

namespace SDK.SignalRHubs.Clients
{
    /// <summary>
    /// Calls a teleconsultation payment client receives.
    /// </summary>
    public interface ITeleconsultationPaymentsHubClient
    {
        Task UpdateState(int paymentId, string paymentState);

        Task ResetPayment();
    }
}
