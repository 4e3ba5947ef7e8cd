/*
 * Sends teleconsultation notifications keyed by teleconsultation id.
 */
using System;
using System.Threading.Tasks;

namespace SeldeZo.Domain.Shared.Infrastructure
{
    public interface IEventNotifierService
    {
        /// <summary>
        /// Covers a person added, a patient leaving, a waiting time change, an imminent start, a
        /// cancellation, a finish, an answered call, a completed survey, and a state change.
        /// </summary>
        Task NotifyPersonAddedToTeleconsultationAsync(int teleconsultationId, string personName);
        Task NotifyPatientLeftTeleconsultationAsync(int teleconsultationId);
        /// <summary>
        /// Passes the new estimated consultation time along with the id.
        /// </summary>
        Task NotifyTeleconsultationWaitingTimeUpdatedAsync(int teleconsultationId, DateTime estimatedConsultationDateTime);
        Task NotifyTeleconsultationAboutToBeginAsync(int teleconsultationId);
        /// <summary>
        /// The only member without the Async suffix, though it also returns a Task.
        /// </summary>
        Task NotifyTeleconsultationCancelled(int teleconsultationId);
        Task NotifyTeleconsultationFinishedAsync(int teleconsultationId);
        /// <summary>
        /// Also passes a push notification system identifier string.
        /// </summary>
        Task NotifyPatientAnsweredCallAsync(int teleconsultationId, string pushKitNotificationSystemIdentifier);
        Task NotifyTeleconsultationSurveyCompletedAsync(int teleconsultationId);
        Task NotifyTeleconsultationStateUpdatedAsync(int teleconsultationId);
    }
}
