using System.Threading.Tasks;

namespace SDK.SignalRHubs.Hubs
{
    /// <summary>
    /// Hub of the state of a teleconsultation payment; a client joins the group of its payment.
    /// </summary>
    public interface ITeleconsultationPaymentsHub
    {
        Task Connect(int paymentId);
    }
}
