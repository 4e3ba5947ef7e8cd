/*
 * Serves the mobile app's notification endpoints. Access requires the "mobile.app" authorization
 * policy, and the endpoints appear in the "mobile" API explorer group. Each GET action except
 * Generic builds its response from fixed values (new objects, empty strings or default) and
 * returns it through ToHttpResponse, with no injected service involved. Generic is the only action
 * that reaches the application layer. It maps the requested type to the domain enum, sends a
 * MediatR query, and maps the result back into the contract model. The mediator and mapper fields
 * exist for that single path.
 */
namespace SeldeZo.API.Controllers.Mobile.V1.Apps
{
    using System.ComponentModel.DataAnnotations;
    using System.Threading.Tasks;
    using global::API.Configuration.Helpers.Swagger;
    using global::API.Responses;
    using Application.Services.Apps.Query.GetAppGenericNotification;
    using AutoMapper;
    using Contracts.Mobile.V1.Models.Apps;
    using MediatR;
    using Microsoft.AspNetCore.Authorization;
    using Microsoft.AspNetCore.Mvc;

    /// <summary>
    /// The [Action] token is filled from each method's ActionName, so CancelTeleconsultation is
    /// served at api/v1/mobile/apps/apps.notifications.cancelTeleconsultation once the version
    /// segment is bound to "1".
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/apps/apps.notifications.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/apps.notifications")]
    [ApiVersion("1")]
    [Authorize("mobile.app")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class AppNotificationsMobileController : Controller
    {
        /// <summary>
        /// Used only by Generic, to dispatch the query to its handler.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Used only by Generic, to map its input enum and to map the returned model.
        /// </summary>
        private readonly IMapper mapper;

        /// <summary>
        /// Both dependencies come from dependency injection and are stored without checks.
        /// </summary>
        public AppNotificationsMobileController(IMediator mediator, IMapper mapper)
        {
            this.mediator = mediator;
            this.mapper = mapper;
        }

        /// <summary>
        /// The ProducesResponseType attributes in this class only document a 200 result with the
        /// named type for API description. The shape actually returned is decided inside
        /// ToHttpResponse.
        /// </summary>
        [HttpGet]
        [ActionName("cancelTeleconsultation")]
        [ProducesResponseType(typeof(AppNotificationCancelTeleconsultationResponse), 200)]
        public async Task<IActionResult> CancelTeleconsultation()
        {
            // Built from a default-constructed payload and an empty message. The body is the same
            // on every call and does not depend on the request or the caller.
            return new AppNotificationCancelTeleconsultationResponse(new(), string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("finishTeleconsultation")]
        [ProducesResponseType(typeof(AppNotificationFinishTeleconsultationResponse), 200)]
        public async Task<IActionResult> FinishTeleconsultation()
        {
            return new AppNotificationFinishTeleconsultationResponse(new(), string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("patientCanCheckIn")]
        [ProducesResponseType(typeof(AppNotificationPatientCanCheckInResponse), 200)]
        public async Task<IActionResult> PatientCanCheckIn()
        {
            return new AppNotificationPatientCanCheckInResponse(new(), string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("patientInWaitingRoom")]
        [ProducesResponseType(typeof(AppNotificationPatientInWaitingRoomResponse), 200)]
        public async Task<IActionResult> PatientInWaitingRoom()
        {
            return new AppNotificationPatientInWaitingRoomResponse(new(), string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("patientSummaryChanged")]
        [ProducesResponseType(typeof(AppNotificationPatientSummaryChangedResponse), 200)]
        public async Task<IActionResult> PatientSummaryChanged()
        {
            return new AppNotificationPatientSummaryChangedResponse(new(), string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("videoCall")]
        [ProducesResponseType(typeof(AppNotificationVideoCallResponse), 200)]
        public async Task<IActionResult> VideoCall()
        {
            return new AppNotificationVideoCallResponse(new(), string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("addPatientMedication")]
        [ProducesResponseType(typeof(AppNotificationAddPatientMedicationResponse), 200)]
        public async Task<IActionResult> AddPatientMedication()
        {
            // Unlike the bare new() payloads above, this one sets its collection and identifier
            // explicitly, so neither property is left to the model's defaults.
            return new AppNotificationAddPatientMedicationResponse(new() { PatientMedicationIds = new(), PatientIdentifier = string.Empty }, string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("takePatientMedicationAlert")]
        [ProducesResponseType(typeof(AppNotificationTakePatientMedicationAlertResponse), 200)]
        public async Task<IActionResult> TakePatientMedicationAlert()
        {
            // Fills every string of the nested medication with an empty string and gives
            // TreatmentPauses a new empty collection. The returned shape therefore has each member
            // set, with no nested object left unassigned.
            return new AppNotificationTakePatientMedicationAlertResponse(new()
            {
                PatientIdentifier = string.Empty,
                PatientMedication = new()
                {
                    Name = string.Empty, Posology = string.Empty, TreatmentPauses = new(), PrescribingDoctor = string.Empty,
                    PrescribingOrganization = string.Empty, PrescriptionNumber = string.Empty
                }
            }, string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("createPatientReport")]
        [ProducesResponseType(typeof(AppNotificationCreatePatientReportResponse), 200)]
        public async Task<IActionResult> CreatePatientReport()
        {
            // Sets both string members to empty strings so neither is left to the model's
            // defaults.
            return new AppNotificationCreatePatientReportResponse(new() { PairingCode = string.Empty, PatientName = string.Empty }, string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("sendPatientRequestMessage")]
        [ProducesResponseType(typeof(AppNotificationSendPatientRequestMessageResponse), 200)]
        public async Task<IActionResult> SendPatientRequestMessage()
        {
            return new AppNotificationSendPatientRequestMessageResponse(new(), string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("acceptPatientRequest")]
        [ProducesResponseType(typeof(AppNotificationAcceptPatientRequestResponse), 200)]
        public async Task<IActionResult> AcceptPatientRequest()
        {
            return new AppNotificationAcceptPatientRequestResponse(new(), string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("newPatientRequest")]
        [ProducesResponseType(typeof(AppNotificationNewPatientRequestResponse), 200)]
        public async Task<IActionResult> NewPatientRequest()
        {
            // The nested PatientRequest is created here rather than left to the payload's own
            // initialization.
            return new AppNotificationNewPatientRequestResponse(new() { PatientRequest = new() }, string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("cancelPatientRequest")]
        [ProducesResponseType(typeof(AppNotificationCancelPatientRequestResponse), 200)]
        public async Task<IActionResult> CancelPatientRequest()
        {
            return new AppNotificationCancelPatientRequestResponse(new(), string.Empty).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("missCheckIn")]
        [ProducesResponseType(typeof(AppNotificationMissCheckInResponse), 200)]
        public async Task<IActionResult> MissCheckIn()
        {
            // From here on the message argument is default instead of string.Empty. For a string
            // parameter that is null rather than an empty string, so the serialized message can
            // differ from the earlier actions.
            return new AppNotificationMissCheckInResponse(new(), default).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("lateCheckIn")]
        [ProducesResponseType(typeof(AppNotificationLateCheckInResponse), 200)]
        public async Task<IActionResult> LateCheckIn()
        {
            return new AppNotificationLateCheckInResponse(new(), default).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("cancelledTeleconsultation")]
        [ProducesResponseType(typeof(AppNotificationCancelledTeleconsultationResponse), 200)]
        public async Task<IActionResult> CancelledTeleconsultation()
        {
            return new AppNotificationCancelledTeleconsultationResponse(new(), default).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("unscheduleTeleconsultation")]
        [ProducesResponseType(typeof(AppNotificationUnscheduleTeleconsultationResponse), 200)]
        public async Task<IActionResult> UnscheduleTeleconsultation()
        {
            return new AppNotificationUnscheduleTeleconsultationResponse(new(), default).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("schedulingAppointmentAlert")]
        [ProducesResponseType(typeof(AppNotificationSchedulingAppointmentAlertResponse), 200)]
        public async Task<IActionResult> SchedulingAppointmentAlert()
        {
            return new AppNotificationSchedulingAppointmentAlertResponse(new(), default).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("schedulingAppointment")]
        [ProducesResponseType(typeof(AppNotificationSchedulingAppointmentResponse), 200)]
        public async Task<IActionResult> SchedulingAppointment()
        {
            return new AppNotificationSchedulingAppointmentResponse(new(), default).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("generic")]
        [ProducesResponseType(typeof(AppNotificationGenericResponse), 200)]
        public async Task<IActionResult> Generic(
            [FromQuery] [Required] AppNotificationType teleconsultationNotificationType)
        {
            // The contract enum is first converted to the domain NotificationType through
            // AutoMapper, so a value with no mapping fails here before any query is sent.
            var result =
                await mediator.Send(new GetAppGenericNotificationQuery(mapper.Map<SeldeZo.Domain.Apps.Models.Enums.NotificationType>(teleconsultationNotificationType)));

            // The handler's Model is mapped to the contract type AppNotificationGeneric, while its
            // Message is passed through unchanged. This keeps domain types out of the mobile
            // response.
            return new AppNotificationGenericResponse(
                    mapper.Map<AppNotificationGeneric>(result.Model),
                    result.Message)
                .ToHttpResponse();
        }
    }
}
