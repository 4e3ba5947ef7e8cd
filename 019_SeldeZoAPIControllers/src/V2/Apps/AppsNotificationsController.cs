/*
 * Serves six GET endpoints that return the data for one kind of teleconsultation notification to
 * an app client. Every action follows the same path. It sends one
 * GetAppNotificationTeleconsultationQuery through MediatR, carrying the teleconsultation id, the
 * device id and a fixed NotificationType. On error it returns a GetAppNotificationErrorResponse.
 * On success it reads only the sub-model of result.Model that matches the requested type and
 * copies its fields, one by one, into the V2 contract object. That object is wrapped together with
 * result.Message. The actions share no state except the injected services, so they can be called
 * in any order.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Apps.Query.GetAppNotificationTeleconsultation;
using SeldeZo.Contracts.V2.Models.Apps;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;

namespace SeldeZo.API.Controllers.V2.Apps
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so URLs look like
    /// api/v2/apps/notifications.cancelTeleconsultation when the version is 2. Both Authorize
    /// attributes apply together, so a caller must be authenticated and must also satisfy the "app"
    /// policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/apps/notifications.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/notifications")]
    [ApiVersion("2")]
    [Authorize]
    [Authorize(Policy = "app")]
    public class AppsNotificationsController : Controller
    {
        /// <summary>
        /// Dispatches each query to its handler; the controller holds no data access of its own.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Passed only into the error path's ToHttpResponse call; success responses are built
        /// without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<AppsNotificationsController> logger;
        /// <summary>
        /// Used only by VideoCall, to convert the domain ParticipantType to the contract type.
        /// </summary>
        private readonly IMapper mapper;

        /// <summary>
        /// APP's Notifications Controller
        /// </summary>
        /// <param name="mediator"></param>
        /// <param name="diagnosticContext"></param>
        /// <param name="logger"></param>
        /// <param name="mapper"></param>
        public AppsNotificationsController(IMediator mediator, IDiagnosticContext diagnosticContext,
            ILogger<AppsNotificationsController> logger, IMapper mapper)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
            this.mapper = mapper;
        }

        /// <summary>
        /// Cancel Teleconsultation
        /// </summary>
        /// <param name="teleconsultationId"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("cancelTeleconsultation")]
        [ProducesResponseType(typeof(NotificationCancelTeleconsultationResponse), 200)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), 422)]
        public async Task<IActionResult> CancelTeleconsultation(
            [FromQuery] [Required] int teleconsultationId,
            [FromQuery] [Required] int deviceId)
        {
            // The NotificationType selects which notification sub-model the handler fills; this
            // action then reads only result.Model.NotificationCancelTeleconsultation. Changing the
            // type here without changing the property read below would read the wrong sub-model.
            var result = await mediator.Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId, NotificationType.CancelTeleconsultation, deviceId));
            // When HasError is set, the response is built from Message and from Errors turned into
            // details typed by GetAppNotificationErrorCode, with "unknown_error" passed as the
            // default code string. The attributes declare 422 for this path. The early return
            // means the Model is never touched when the query failed.
            if (result.HasError)
                return new GetAppNotificationErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<GetAppNotificationErrorCode>("unknown_error")
                ).ToHttpResponse(diagnosticContext);

            // The contract constructor takes positional arguments, so their order must match its
            // parameter list exactly. Swapping two arguments of the same type, such as
            // TeleconsultationId and PatientId, would still compile but would mislabel the data.
            // Type goes through short, then int, then the contract enum, so the mapping is by
            // number: a domain value whose number is 2 becomes the contract TeleconsultationType
            // with number 2. Requirements is cast directly between enums, which also keeps the
            // numeric value. Renumbering either enum on one side only silently changes the
            // meaning.
            return new NotificationCancelTeleconsultationResponse(new NotificationCancelTeleconsultation
            (
                result.Model.NotificationCancelTeleconsultation.TeleconsultationId,
                result.Model.NotificationCancelTeleconsultation.AppUserId,
                result.Model.NotificationCancelTeleconsultation.PatientId,
                result.Model.NotificationCancelTeleconsultation.PatientName,
                result.Model.NotificationCancelTeleconsultation.SpecialtyName,
                result.Model.NotificationCancelTeleconsultation.SpecialtyId,
                result.Model.NotificationCancelTeleconsultation.WaitingRoomId,
                result.Model.NotificationCancelTeleconsultation.CardNumber,
                result.Model.NotificationCancelTeleconsultation.SlotDuration,
                result.Model.NotificationCancelTeleconsultation.CreationMotivesIds,
                (TeleconsultationType) (int) (short) result.Model.NotificationCancelTeleconsultation.Type,
                result.Model.NotificationCancelTeleconsultation.TeleconsultationDate,
                result.Model.NotificationCancelTeleconsultation.Countries,
                (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.Requirement)result.Model.NotificationCancelTeleconsultation.Requirements,
                result.Model.NotificationCancelTeleconsultation.PatientIdentifier,
                result.Model.NotificationCancelTeleconsultation.AppointmentId
            ), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Finish Teleconsultation
        /// </summary>
        /// <param name="teleconsultationId"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("finishTeleconsultation")]
        [ProducesResponseType(typeof(NotificationFinishTeleconsultationResponse), 200)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), 422)]
        public async Task<IActionResult> FinishTeleconsultation(
            [FromQuery] [Required] int teleconsultationId, 
            [FromQuery] [Required] int deviceId)
        {
            // Same query type as the other actions; only the NotificationType differs, and that
            // decides which sub-model is filled.
            var result = await mediator.Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId,
                NotificationType.FinishTeleconsultation, deviceId));
            // Same error handling as every other action in this controller: Message plus the typed
            // error details, returned as the 422-documented response.
            if (result.HasError)
                return new GetAppNotificationErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<GetAppNotificationErrorCode>("unknown_error")
                ).ToHttpResponse(diagnosticContext);

            // This payload has no enum conversions. It carries DoctorName and SurveyUrl, which the
            // cancel payload lacks, and has no patient, specialty or waiting-room ids. The
            // arguments are still positional, so keep their order in line with the
            // NotificationFinishTeleconsultation constructor.
            return new NotificationFinishTeleconsultationResponse(new NotificationFinishTeleconsultation
            (
                result.Model.NotificationFinishTeleconsultation.TeleconsultationId,
                result.Model.NotificationFinishTeleconsultation.TeleconsultationDate,
                result.Model.NotificationFinishTeleconsultation.DoctorName,
                result.Model.NotificationFinishTeleconsultation.PatientName,
                result.Model.NotificationFinishTeleconsultation.SpecialtyName, 
                result.Model.NotificationFinishTeleconsultation.SurveyUrl,
                result.Model.NotificationFinishTeleconsultation.PatientIdentifier,
                result.Model.NotificationFinishTeleconsultation.AppointmentId
            ), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Patient Can Check In
        /// </summary>
        /// <param name="teleconsultationId"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("patientCanCheckIn")]
        [ProducesResponseType(typeof(NotificationPatientCanCheckInResponse), 200)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), 422)]
        public async Task<IActionResult> PatientCanCheckIn(
            [FromQuery] [Required] int teleconsultationId, 
            [FromQuery] [Required] int deviceId)
        {
            // Requests the PatientCanCheckIn variant, so only
            // result.Model.NotificationPatientCanCheckIn is read below.
            var result = await mediator.Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId 
                , NotificationType.PatientCanCheckIn, deviceId));
            // Failure returns before the Model is read, which matches the other actions.
            if (result.HasError)
                return new GetAppNotificationErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<GetAppNotificationErrorCode>("unknown_error")
                ).ToHttpResponse(diagnosticContext);

            // Unlike the cancel payload, this one passes no Type value. It inserts
            // TeleconsultationValue after Countries instead. Requirements is again converted to
            // the contract enum by numeric value. Argument order follows this contract's own
            // constructor, not the other actions.
            return new NotificationPatientCanCheckInResponse(new NotificationPatientCanCheckIn(
                result.Model.NotificationPatientCanCheckIn.TeleconsultationId,
                result.Model.NotificationPatientCanCheckIn.AppUserId,
                result.Model.NotificationPatientCanCheckIn.PatientId,
                result.Model.NotificationPatientCanCheckIn.PatientName,
                result.Model.NotificationPatientCanCheckIn.SpecialtyName,
                result.Model.NotificationPatientCanCheckIn.SpecialtyId,
                result.Model.NotificationPatientCanCheckIn.WaitingRoomId,
                result.Model.NotificationPatientCanCheckIn.CardNumber,
                result.Model.NotificationPatientCanCheckIn.SlotDuration,
                result.Model.NotificationPatientCanCheckIn.CreationMotivesIds,
                result.Model.NotificationPatientCanCheckIn.TeleconsultationDate,
                result.Model.NotificationPatientCanCheckIn.Countries,
                result.Model.NotificationPatientCanCheckIn.TeleconsultationValue,
                (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.Requirement)result.Model.NotificationPatientCanCheckIn.Requirements,
                result.Model.NotificationPatientCanCheckIn.PatientIdentifier,
                result.Model.NotificationPatientCanCheckIn.AppointmentId
            ), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Patient In Waiting Room
        /// </summary>
        /// <param name="teleconsultationId"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("patientInWaitingRoom")]
        [ProducesResponseType(typeof(NotificationPatientInWaitingRoomResponse), 200)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), 422)]
        public async Task<IActionResult> PatientInWaitingRoom(
            [FromQuery] [Required] int teleconsultationId, 
            [FromQuery] [Required] int deviceId)
        {
            // Requests the PatientInWaitingRoom variant of the same query.
            var result = await mediator.Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId 
                , NotificationType.PatientInWaitingRoom, deviceId));
            // Error path identical to the other actions.
            if (result.HasError)
                return new GetAppNotificationErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<GetAppNotificationErrorCode>("unknown_error")
                ).ToHttpResponse(diagnosticContext);

            // The argument order here differs from the cancel and check-in payloads. CardNumber
            // comes before PatientId, SpecialtyId before SpecialtyName, and Type before
            // CreationMotivesIds. Copying the argument list from another action would misplace
            // values whose types match. Type and Requirements are converted by numeric value, as
            // in CancelTeleconsultation.
            return new NotificationPatientInWaitingRoomResponse(new NotificationPatientInWaitingRoom(
                result.Model.NotificationPatientInWaitingRoom.TeleconsultationId,
                result.Model.NotificationPatientInWaitingRoom.AppUserId,
                result.Model.NotificationPatientInWaitingRoom.CardNumber,
                result.Model.NotificationPatientInWaitingRoom.PatientId,
                result.Model.NotificationPatientInWaitingRoom.PatientName,
                result.Model.NotificationPatientInWaitingRoom.SpecialtyId,
                result.Model.NotificationPatientInWaitingRoom.SpecialtyName,
                result.Model.NotificationPatientInWaitingRoom.WaitingRoomId,
                result.Model.NotificationPatientInWaitingRoom.SlotDuration,
                (TeleconsultationType) (int) (short) result.Model.NotificationPatientInWaitingRoom.Type,
                result.Model.NotificationPatientInWaitingRoom.CreationMotivesIds,
                result.Model.NotificationPatientInWaitingRoom.TeleconsultationDate,
                result.Model.NotificationPatientInWaitingRoom.Countries,
                (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.Requirement)result.Model.NotificationPatientInWaitingRoom.Requirements,
                result.Model.NotificationPatientInWaitingRoom.PatientIdentifier,
                result.Model.NotificationPatientInWaitingRoom.AppointmentId
            ), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Patient Summary Changed
        /// </summary>
        /// <param name="teleconsultationId"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("patientSummaryChanged")]
        [ProducesResponseType(typeof(NotificationPatientSummaryChangedResponse), 200)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), 422)]
        public async Task<IActionResult> PatientSummaryChanged(
            [FromQuery] [Required] int teleconsultationId, 
            [FromQuery] [Required] int deviceId)
        {
            // Requests the PatientSummaryChanged variant of the same query.
            var result = await mediator.Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId
                , NotificationType.PatientSummaryChanged, deviceId));
            // Error path identical to the other actions.
            if (result.HasError)
                return new GetAppNotificationErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<GetAppNotificationErrorCode>("unknown_error")
                ).ToHttpResponse(diagnosticContext);

            // The smallest payload, holding only the teleconsultation id, the patient identifier
            // and the appointment id; the client gets no other summary data from this call.
            return new NotificationPatientSummaryChangedResponse(new NotificationPatientSummaryChanged(
                result.Model.NotificationPatientSummaryChanged.TeleconsultationId,
                result.Model.NotificationPatientSummaryChanged.PatientIdentifier,
                result.Model.NotificationPatientSummaryChanged.AppointmentId
            ), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Video Call
        /// </summary>
        /// <param name="teleconsultationId"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("videoCall")]
        [ProducesResponseType(typeof(NotificationVideoCallResponse), 200)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), 422)]
        public async Task<IActionResult> VideoCall(
            [FromQuery] [Required] int teleconsultationId, 
            [FromQuery] [Required] int deviceId)
        {
            // Requests the VideoCall variant of the same query.
            var result = await mediator.Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId 
                , NotificationType.VideoCall, deviceId));
            // Error path identical to the other actions.
            if (result.HasError)
                return new GetAppNotificationErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<GetAppNotificationErrorCode>("unknown_error")
                ).ToHttpResponse(diagnosticContext);

            // ParticipantType is the only field converted with AutoMapper rather than a cast, so a
            // map between the domain and contract types must be configured or the call fails at
            // runtime. The trailing ! only suppresses the nullable warning and adds no runtime
            // check. The token, room id, ringing time and attachment limits are passed through
            // unchanged.
            return new NotificationVideoCallResponse(new NotificationVideoCall(
                result.Model.NotificationVideoCall.DoctorId,
                result.Model.NotificationVideoCall.DoctorName,
                result.Model.NotificationVideoCall.OrganizationName,
                result.Model.NotificationVideoCall.VideoCallRoomId,
                result.Model.NotificationVideoCall.IsVideoCall,
                result.Model.NotificationVideoCall.Token,
                result.Model.NotificationVideoCall.TeleconsultationId,
                result.Model.NotificationVideoCall.NotificationSystemIdentifier,
                result.Model.NotificationVideoCall.MaxRingingTime,
                result.Model.NotificationVideoCall.AttachmentMaxFileSizeKb,
                result.Model.NotificationVideoCall.AttachmentMaxImageResolution,
                result.Model.NotificationVideoCall.AttachmentFixImageOrientation,
                result.Model.NotificationVideoCall.PatientIdentifier,
                mapper.Map<ParticipantType>(result.Model.NotificationVideoCall.ParticipantType)!,
                result.Model.NotificationVideoCall.AppointmentId
            ), result.Message).ToHttpResponse();
        }
    }
}
