using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete
{
    /// <summary>
    /// Each public method records one timestamped event for a consultation stage; all except
    /// LeaveTeleconsultation first check that the consultation exists and return an error response
    /// instead of recording when it does not.
    /// </summary>
    [System.Obsolete("Use TeleconsultationEventsService")]
    public class TeleconsultationEventsObsoleteService : ITeleconsultationEventsObsoleteService
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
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

        /// <summary>
        /// Same pattern as the stage methods below: look up the consultation, return an error
        /// naming the id if missing, otherwise queue one event and report success.
        /// </summary>
        public async Task<ServiceResponse> PatientInWaitingRoomAsync(int teleconsultationId)
        {
            // The loaded consultation is discarded; the lookup serves only as an existence check,
            // so it costs a database read per recorded event.
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            // DateTime.Now stamps events in the server's local time, not UTC, so timestamps shift
            // with the host's time zone and daylight saving changes.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PatientInWaitingRoomInternal, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Records a SummaryChanged event and notifies the patient linked to the consultation's app
        /// user, passing insertUser through to the notification.
        /// </summary>
        public async Task<ServiceResponse> SummaryChangedAsync(int teleconsultationId, long insertUser)
        {

            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(teleconsultationId);
            if (teleconsultation == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            // An app user need not have a linked patient; in that case patient stays null and is
            // still passed to the notification, so the communications service receives null rather
            // than the call being skipped.
            var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(teleconsultation.AppUserId);
            Domain.Patients.Models.Patient patient = null;
            if (appUserPatient != null)
            {
                patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);
            }

            // The event is built before the notification but added only after it returns, so if
            // the notification throws, no SummaryChanged event is recorded.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.SummaryChanged, null);

            // Awaited inside this method, so the caller's response waits on the notification and
            // any exception from it propagates instead of producing an error response.
            await communicationsService.SummaryChangedAsync(patient, teleconsultation, insertUser);

            // Add only queues the event on the repository; persisting it depends on whoever
            // commits the unit of work, which this class never does.
            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// None of the stage methods check the order of stages, so repeated calls add duplicate
        /// events and events may be recorded out of sequence.
        /// </summary>
        public async Task<ServiceResponse> PatientSecondCheckInAlertAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PatientSecondCheckInAlert, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> HangUpCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.HangUpCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> CancelCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.CancelCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// motiveId is stored on the event as given; null is allowed and no check is made that it
        /// refers to a known motive.
        /// </summary>
        public async Task<ServiceResponse> CancelTeleconsultationAsync(int teleconsultationId, int? motiveId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.CancelTeleconsultation, motiveId);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> PaymentAuthorizationAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PaymentAuthorization, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> StartCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.StartCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> ErrorCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.ErrorCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> RingCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.RingCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> ReceiveCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.ReceiveCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> InCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.InCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> PatientRejectCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PatientRejectCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> ChangeCommunicationChannelAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.ChangeCommunicationChannel, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> StartTeleconsultationAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.StartTeleconsultation, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> AddPersonToCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.AddPersonToCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> EndCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.EndCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Recording CanCheckIn does not check whether check-in is actually allowed; it only logs
        /// the stage.
        /// </summary>
        public async Task<ServiceResponse> CanCheckInAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.CanCheckIn, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> AdvanceCheckInAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.AdvanceCheckIn, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Requires the consultation to exist already, so this records the creation stage after the
        /// record is saved rather than creating anything.
        /// </summary>
        public async Task<ServiceResponse> CreateTeleconsultationAsync(int teleconsultationId, int? motiveId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.CreateTeleconsultation, motiveId);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Unlike the other methods, there is no existence check and no response; the caller must
        /// pass a non-null consultation, since its Id is read directly, and a null throws
        /// NullReferenceException.
        /// </summary>
        public void LeaveTeleconsultation(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, int? motiveId)
        {
            // The motive, when given, is stored on the event just as in
            // CancelTeleconsultationAsync and CreateTeleconsultationAsync; every other event type
            // stores null.
            var teleconsultationEvent = new TeleconsultationEvent(teleconsultation.Id, System.DateTime.Now, TeleconsultationEventType.LeaveTeleconsultation, motiveId);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);
        }

        public async Task<ServiceResponse> PaymentConfirmationAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PaymentConfirmation, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> FinishTeleconsultationAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.FinishTeleconsultation, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> PatientOnAnotherCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PatientOnAnotherCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }

        public async Task<ServiceResponse> PatientAnswerCallAsync(int teleconsultationId)
        {
            if (await teleconsultationsRepository.GetByIdAsync(teleconsultationId) == null)
            {
                return ServiceResponse.Error($"Teleconsultation {teleconsultationId} not found");
            }

            var teleconsultationEvent = new TeleconsultationEvent(teleconsultationId, System.DateTime.Now, TeleconsultationEventType.PatientAnswerCall, null);

            teleconsultationsEventsRepository.Add(teleconsultationEvent);

            return ServiceResponse.Success();
        }
    }
}
