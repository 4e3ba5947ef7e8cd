using System.Threading.Tasks;

namespace SDK.SignalRHubs.Hubs
{
    /// <summary>
    /// Hub of the events of a teleconsultation call; a client joins the group of its teleconsultation.
    /// </summary>
    public interface IEventsHub
    {
        Task Connect(int teleconsultationId);
    }
}
