/*
 * Contract for recording lifecycle and call events against an already loaded teleconsultation.
 * Every member returns void, so callers get no result or error back from a registration. Patient
 * call events take an optional device id, leave and cancel also take an optional motive id, and
 * summary changes take the inserting user. All other events take only the teleconsultation.
 */
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public interface ITeleconsultationEventsService
    {
        /// <summary>
        /// Together with the cancel registration, this is one of the two members that carry a
        /// motive id as well as a device id.
        /// </summary>
        void RegisterLeaveTeleconsultationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId, int? motiveId);
        /// <summary>
        /// The patient call events from here through the error call event, and the on-another-call
        /// event, take a nullable device id to tie the event to a device.
        /// </summary>
        void RegisterPatientAnswerCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId);
        void RegisterPatientHangupCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId);
        void RegisterPatientInCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId);
        void RegisterPatientReceiveCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId);
        void RegisterPatientRejectCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId);
        void RegisterPatientRingingCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId);
        void RegisterPatientErrorCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId);
        void RegisterCancelTeleconsultationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId, int? motiveId);
        void RegisterFinishTeleconsultationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        /// <summary>
        /// Payment confirmation and payment authorization are recorded through separate members.
        /// </summary>
        void RegisterPaymentConfirmationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void ErrorCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void RegisterStartTeleconsultationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void EndCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        /// <summary>
        /// The only registration that records the inserting user.
        /// </summary>
        void RegisterSummaryChangedTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long insertUser);
        /// <summary>
        /// The check-in events (advance check-in, second check-in alert and can check in) take only
        /// the teleconsultation.
        /// </summary>
        void RegisterAdvanceCheckInTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void RegisterSecondCheckInAlertTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void RegisterCanCheckInTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void RegisterAddPersonToCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void RegisterPatientInWaitingRoomTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void ChangeCommunicationChannelTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void StartCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void RegisterPatientOnAnotherCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? deviceId);
        void RegisterCancelCallTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void RegisterPaymentAuthorizationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
        void RegisterCreateTeleconsultationTransaction(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation);
    }
}
