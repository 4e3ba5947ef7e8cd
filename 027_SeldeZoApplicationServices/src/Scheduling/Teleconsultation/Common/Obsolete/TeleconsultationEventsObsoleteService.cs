/*
 * Appends timestamped lifecycle events (calls, check-ins, payments, cancellations and so on) for a
 * teleconsultation to the events repository. Every async method follows one path: fetch the
 * teleconsultation by id and return an error response if it is null, otherwise build a
 * TeleconsultationEvent with DateTime.Now and one fixed event type, hand it to the events
 * repository's Add, and return success. SummaryChangedAsync also resolves the patient linked to
 * the teleconsultation's app user and notifies the communications service before adding its event.
 * LeaveTeleconsultation takes an already loaded teleconsultation, skips the lookup and returns
 * nothing. The class holds no state beyond the injected collaborators, and the Obsolete attribute
 * makes the compiler warn at each use of this type.
 */
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete
{
    [System.Obsolete("Use TeleconsultationEventsService")]
    public class TeleconsultationEventsObsoleteService : ITeleconsultationEventsObsoleteService
    {
        /// <summary>
        /// Used by every async method only to confirm that the id exists; LeaveTeleconsultation
        /// never touches it.
        /// </summary>
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        /// <summary>
        /// This field, the communications service and the app-user/patient link repository are used
        /// only by SummaryChangedAsync.
        /// </summary>
        private readonly IPatientsRepository patientsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;

        public TeleconsultationEventsObsoleteService(ITeleconsultationsRepository teleconsultationsRepository, IPatientsRepository patientsRepository, ICommunicationsService communicationsService,
            ITeleconsultationsEventsRepository teleconsultationsEventsRepository, IAppUserPatientsObsoleteRepository appUserPatientsRepository)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.patientsRepository = patientsRepository;
            this.communicationsService = communicationsService;
            this.teleconsultationsEventsRepository = teleconsultationsEventsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
        }

        public async Task<ServiceResponse> PatientInWaitingRoomAsync(int teleconsultationId)
        {
            // Only the null check matters here; the fetched entity is discarded. Returning before
            // the event is built means no event is added for an id that this repository does not
            // resolve.
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            // DateTime.Now gives local server time, taken when the method runs rather than when
            // the row is stored. The last argument is the motive slot, which only the cancel,
            // create and leave events fill in.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PATIENT_IN_WAITING_ROOM, null);

            // Add is called synchronously, and this class issues no save or commit of its own, so
            // the caller's persistence decides when the event is written.
            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            // A success response carries no data, so the caller cannot read the new event back
            // from it.
            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> SummaryChangedAsync(int teleconsultationId, long insertUser)
        {

            // Unlike the other methods, this one keeps the entity, because its AppUserId and the
            // whole object are needed below.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(teleconsultationId);
            if (teleconsultation == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            // The patient is found through the app-user link, not directly. When the
            // teleconsultation's app user has no link row, patient stays null and the
            // communications service receives null for it.
            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(teleconsultation.AppUserId);
            Domain.Patients.Models.Patient patient = null;
            if (appUserPatient != null)
            {
                patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);
            }

            // The event is built here but added only after the notification completes. If
            // SummaryChangedAsync throws, Add is never reached, so no summary-changed event is
            // recorded for a failed notification.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.TELECONSULTATION_SUMMARY_CHANGED, null);

            // insertUser is forwarded only to the communications service; the event itself stores
            // no user.
            await communicationsService.SummaryChangedAsync(patient, teleconsultation, insertUser);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> PatientSecondCheckInAlertAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            // Nothing here looks for an earlier event of the same type, so calling this twice for
            // one teleconsultation appends two second-check-in events.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PATIENT_SECOND_CHECK_IN_COMMUNICATION, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> HangUpCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            // Hang-up, cancel-call, error-call and end-call each record a different event type
            // through identical steps; the method name alone decides which type is stored.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.HANG_UP_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> CancelCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.CANCEL_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// motiveId may be null. It is passed through unchanged as the event's fourth argument, so
        /// a cancellation without a motive is still recorded.
        /// </summary>
        public async Task<ServiceResponse> CancelTeleconsultationAsync(int teleconsultationId, int? motiveId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            // This is one of only three event types that store a motive; the other call and
            // check-in events pass null.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.CANCEL_TELECONSULTATION, motiveId);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> PaymentAuthorizationAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            // Payment authorization and payment confirmation are separate event types. This method
            // checks neither the payment nor any earlier event, so they can be recorded in any
            // order.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PAYMENT_AUTHORIZATION, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> StartCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.START_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> ErrorCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.ERROR_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> RingCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            // Ring, receive, in-call, reject and answer are each recorded as separate PATIENT_*
            // types, so a call's progress reads as a sequence of rows, one per call of these
            // methods.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PATIENT_RING_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> ReceiveCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PATIENT_RECEIVE_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> InCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PATIENT_IN_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> PatientRejectCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PATIENT_REJECT_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> ChangeCommunicationChannelAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.CHANGE_COMMUNICATION_CHANNEL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Starting a teleconsultation is recorded separately from StartCallAsync; neither method
        /// checks that the other ran first.
        /// </summary>
        public async Task<ServiceResponse> StartTeleconsultationAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.START_TELECONSULTATION, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> AddPersonToCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.ADD_PERSON_TO_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> EndCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.END_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Records that check-in became possible for the patient. The method does not evaluate
        /// whether it is possible; it only stores the event for an existing teleconsultation.
        /// </summary>
        public async Task<ServiceResponse> CanCheckInAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PATIENT_CAN_CHECK_IN, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> AdvanceCheckInAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PATIENT_ADVANCE_CHECK_IN, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// The existence check means the teleconsultation row must already be present before its
        /// creation event is recorded, so callers add the teleconsultation first and call this
        /// afterwards.
        /// </summary>
        public async Task<ServiceResponse> CreateTeleconsultationAsync(int teleconsultationId, int? motiveId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.CREATE_TELECONSULTATION, motiveId);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// This method is synchronous and does no lookup; it relies on the caller's loaded entity.
        /// A null teleconsultation throws NullReferenceException at teleconsultation.Id, and with
        /// no response returned, an exception is the only way a failure shows.
        /// </summary>
        public void LeaveTeleconsultation(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? motiveId)
        {
            // The motive is stored as given, null included, just as in the cancel and create
            // events.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultation.Id, System.DateTime.Now, TeleconsultationEventType.LEAVE_TELECONSULTATION, motiveId);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        public async Task<ServiceResponse> PaymentConfirmationAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PAYMENT_CONFIRMATION, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Finishing is recorded independently of EndCallAsync and LeaveTeleconsultation; nothing
        /// here requires a start or end event to exist first.
        /// </summary>
        public async Task<ServiceResponse> FinishTeleconsultationAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.FINISH_TELECONSULTATION, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Recorded without a patient lookup; only the teleconsultation id ties this event to
        /// anyone.
        /// </summary>
        public async Task<ServiceResponse> PatientOnAnotherCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PATIENT_ON_ANOTHER_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Like the other call events, a repeated call appends another answer event with a fresh
        /// timestamp rather than updating the earlier one.
        /// </summary>
        public async Task<ServiceResponse> PatientAnswerCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PATIENT_ANSWER_CALL, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }
    }
}
