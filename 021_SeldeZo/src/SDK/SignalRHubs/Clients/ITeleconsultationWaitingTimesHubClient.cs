/*
 * Each of the five asynchronous calls names its teleconsultation by id, and estimated times and
 * states arrive as strings rather than typed values.
 */
using System.Threading.Tasks;

namespace SDK.SignalRHubs.Clients
{
    /// <summary>
    /// Calls a teleconsultation waiting client receives.
    /// </summary>
    public interface ITeleconsultationWaitingTimesHubClient
    {
        Task UpdateTime(int teleconsultationId, string estimatedConsultationDateTime);

        Task AboutToBegin(int teleconsultationId);

        Task Cancel(int teleconsultationId);

        Task Finish(int teleconsultationId);

        Task StateUpdate(int teleconsultationId, string state);
    }
}
