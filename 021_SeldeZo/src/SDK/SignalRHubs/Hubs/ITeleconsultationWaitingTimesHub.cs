using System.Threading.Tasks;

namespace SDK.SignalRHubs.Hubs
{
    /// <summary>
    /// Hub of the waiting time and state of a teleconsultation; a client joins the group of its teleconsultation.
    /// </summary>
    public interface ITeleconsultationWaitingTimesHub
    {
        Task Connect(int teleconsultationId);
    }
}
