/*
 * Older contract for recording teleconsultation events. It is marked obsolete in favour of
 * ITeleconsultationEventsService, so any use raises a compiler warning. Most members take only a
 * teleconsultation id and return a Task of ServiceResponse, unlike the newer void members that
 * take a loaded teleconsultation. LeaveTeleconsultation is the exception: it takes the entity and
 * returns void.
 */
using System;
using System.Threading.Tasks;

using API.Services.Responses;

using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete
{
    [Obsolete("Use ITeleconsultationEventsService")]
    public interface ITeleconsultationEventsObsoleteService
    {
        Task<ServiceResponse> FinishTeleconsultationAsync(int teleconsultationId);

        /// <summary>
        /// Create and cancel carry an optional motive id, and the summary change carries the
        /// inserting user.
        /// </summary>
        Task<ServiceResponse> CreateTeleconsultationAsync(int teleconsultationId, int? motiveId);

        /// <summary>
        /// The only synchronous member, so callers get no response back.
        /// </summary>
        void LeaveTeleconsultation(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? motiveId);

        Task<ServiceResponse> PaymentConfirmationAsync(int teleconsultationId);

        Task<ServiceResponse> CanCheckInAsync(int teleconsultationId);

        Task<ServiceResponse> EndCallAsync(int teleconsultationId);

        Task<ServiceResponse> AddPersonToCallAsync(int teleconsultationId);

        Task<ServiceResponse> HangUpCallAsync(int teleconsultationId);

        Task<ServiceResponse> StartTeleconsultationAsync(int teleconsultationId);

        Task<ServiceResponse> ChangeCommunicationChannelAsync(int teleconsultationId);

        Task<ServiceResponse> PatientRejectCallAsync(int teleconsultationId);

        Task<ServiceResponse> PaymentAuthorizationAsync(int teleconsultationId);

        Task<ServiceResponse> CancelCallAsync(int teleconsultationId);

        Task<ServiceResponse> CancelTeleconsultationAsync(int teleconsultationId, int? motiveId);

        Task<ServiceResponse> PatientSecondCheckInAlertAsync(int teleconsultationId);

        Task<ServiceResponse> PatientOnAnotherCallAsync(int teleconsultationId);

        Task<ServiceResponse> SummaryChangedAsync(int teleconsultationId, long insertUser);

        Task<ServiceResponse> PatientInWaitingRoomAsync(int teleconsultationId);

        Task<ServiceResponse> StartCallAsync(int teleconsultationId);

        Task<ServiceResponse> ErrorCallAsync(int teleconsultationId);

        /// <summary>
        /// The ring, receive, in-call and answer members match patient call events in the newer
        /// contract, but here they take no device id.
        /// </summary>
        Task<ServiceResponse> RingCallAsync(int teleconsultationId);

        Task<ServiceResponse> ReceiveCallAsync(int teleconsultationId);

        Task<ServiceResponse> InCallAsync(int teleconsultationId);

        Task<ServiceResponse> AdvanceCheckInAsync(int teleconsultationId);

        Task<ServiceResponse> PatientAnswerCallAsync(int teleconsultationId);
    }
}
