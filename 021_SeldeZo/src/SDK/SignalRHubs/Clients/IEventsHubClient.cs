/*
 * Declares the asynchronous calls a teleconsultation call client receives; every call except
 * SurveyCompleted names the teleconsultation it concerns by its id.
 */
using System.Threading.Tasks;

namespace SDK.SignalRHubs.Clients
{
    /// <summary>
    /// Calls a teleconsultation call client receives.
    /// </summary>
    public interface IEventsHubClient
    {
        Task IsValidCall(int teleconsultationId, bool isValid);

        Task AddPerson(int teleconsultationId, string personName);

        Task Cancel(int teleconsultationId);

        Task AnswerCall(int teleconsultationId, string pushKitNotificationSystemIdentifier);

        Task SurveyCompleted();
    }
}
