/*
 * Lets authorized app clients fetch the payload of one kind of notification, and create a generic
 * notification. Each GET action sends a MediatR query with a fixed NotificationType and the
 * caller's device id. The six teleconsultation actions also send a teleconsultation id. The
 * handler returns a ServiceResponse whose Model has one property per notification kind, and the
 * action copies only the matching property into a contract model wrapped in a typed response. If
 * HasError is set, every action returns an error response built with the Serilog diagnostic
 * context instead. The route's [Action] token takes each ActionName, so a call lands on a path
 * such as apps/notifications.videoCall.
 */
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Apps.Command.CreateGenericNotification;
using SeldeZo.Application.Services.Apps.Query.GetAppNotification;
using SeldeZo.Application.Services.Apps.Query.GetAppNotificationTeleconsultation;
using SeldeZo.Contracts.V3.Models.Apps;
using SeldeZo.Contracts.V3.Models.Patients;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using ApiSwagger = API.Configuration.Helpers.Swagger;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;
using NotificationCancelTeleconsultation = SeldeZo.Contracts.V3.Models.Apps.NotificationCancelTeleconsultation;
using NotificationFinishTeleconsultation = SeldeZo.Contracts.V3.Models.Apps.NotificationFinishTeleconsultation;
using NotificationPatientCanCheckIn = SeldeZo.Contracts.V3.Models.Apps.NotificationPatientCanCheckIn;
using NotificationPatientInWaitingRoom = SeldeZo.Contracts.V3.Models.Apps.NotificationPatientInWaitingRoom;
using NotificationPatientSummaryChanged = SeldeZo.Contracts.V3.Models.Apps.NotificationPatientSummaryChanged;
using NotificationVideoCall = SeldeZo.Contracts.V3.Models.Apps.NotificationVideoCall;

namespace SeldeZo.API.Controllers.V3.Apps
{
    /// <summary>
    /// App notifications controller.
    /// </summary>
    [Route("api/v{version:apiVersion}/apps/notifications.[Action]")]
    [ApiController]
    [ApiSwagger.SwaggerControllerNameAttribute("apps/notifications")]
    [ApiVersion("3")]
    [Authorize]
    [Authorize("app")]
    public class AppsNotificationsController : Controller
    {
        /// <summary>
        /// Carries every query and command this controller sends. The controller does no lookup or
        /// validation of its own, so what a notification holds and when a request fails are decided
        /// by the handlers that receive these requests.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Given to ToHttpResponse on every error path and on no success path, so only failed calls
        /// hand the Serilog request context to the response builder.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Used only where a value is not copied by hand: the participant type in VideoCall, the
        /// notification type in CreateGeneric, the whole new-patient-request payload, and the
        /// medication in the alert. Each of those conversions depends on a mapping registered with
        /// this instance.
        /// </summary>
        private readonly IMapper mapper;

        /// <summary>
        /// Constructor.
        /// </summary>
        public AppsNotificationsController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
        }

        /// <summary>
        /// Cancelled teleconsultation.
        /// </summary>
        /// <param name="teleconsultationId">Teleconsultation id.</param>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("cancelTeleconsultation")]
        [ProducesResponseType(typeof(NotificationCancelTeleconsultationResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CancelTeleconsultation([FromQuery, Required] int teleconsultationId, [FromQuery, Required] int deviceId)
        {
            // The same query type serves all six teleconsultation actions, and only the
            // NotificationType argument differs between them. The success path below reads only
            // NotificationCancelTeleconsultation, so a successful response for this type must have
            // that property set. It is dereferenced without a null check.
            ServiceResponse<AppNotificationTeleconsultation> response = await mediator
                .Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId, NotificationType.CancelTeleconsultation, deviceId));
            // The Model is read only after this check, so a failed response is never inspected
            // beyond its message and errors.
            if (response.HasError)
            {
                // The service errors become error details typed by GetAppNotificationErrorCode,
                // with "unknown_error" passed as the default. The attributes document this shape
                // as the 422 response.
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // The domain values go positionally into the contract constructor, so their order must
            // match its parameters. Two enums cross the layer by explicit cast. Type passes
            // through short and Requirements is cast directly, so each domain member must have the
            // same number as its contract counterpart. For example, a domain Type whose value is 2
            // becomes whichever contract TeleconsultationType member has value 2. Explicit enum
            // casts do not check range, so a number with no contract member still passes through
            // unnamed.
            return new NotificationCancelTeleconsultationResponse(
                new NotificationCancelTeleconsultation(
                    response.Model.NotificationCancelTeleconsultation.TeleconsultationId,
                    response.Model.NotificationCancelTeleconsultation.AppUserId,
                    response.Model.NotificationCancelTeleconsultation.PatientId,
                    response.Model.NotificationCancelTeleconsultation.PatientName,
                    response.Model.NotificationCancelTeleconsultation.SpecialtyName,
                    response.Model.NotificationCancelTeleconsultation.SpecialtyId,
                    response.Model.NotificationCancelTeleconsultation.WaitingRoomId,
                    response.Model.NotificationCancelTeleconsultation.CardNumber,
                    response.Model.NotificationCancelTeleconsultation.SlotDuration,
                    response.Model.NotificationCancelTeleconsultation.CreationMotivesIds,
                    (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationType)(short)response.Model.NotificationCancelTeleconsultation.Type,
                    response.Model.NotificationCancelTeleconsultation.TeleconsultationDate,
                    response.Model.NotificationCancelTeleconsultation.Countries,
                    (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.Requirement)response.Model.NotificationCancelTeleconsultation.Requirements,
                    response.Model.NotificationCancelTeleconsultation.PatientIdentifier,
                    response.Model.NotificationCancelTeleconsultation.CustomField,
                    response.Model.NotificationCancelTeleconsultation.AppointmentId),
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Finished teleconsultation.
        /// </summary>
        /// <param name="teleconsultationId">Teleconsultation id.</param>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("finishTeleconsultation")]
        [ProducesResponseType(typeof(NotificationFinishTeleconsultationResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> FinishTeleconsultation([FromQuery, Required] int teleconsultationId, [FromQuery, Required] int deviceId)
        {
            // This is the same teleconsultation query with FinishTeleconsultation as the type.
            // Success depends on the NotificationFinishTeleconsultation property of the model
            // being filled.
            ServiceResponse<AppNotificationTeleconsultation> response = await mediator
                .Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId, NotificationType.FinishTeleconsultation, deviceId));
            // The failure branch matches the other teleconsultation actions, so clients get the
            // same error-code set whichever notification they ask for.
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // This payload has no enum values, so every field is copied as is. The service message
            // is passed as the second constructor argument, as in every success path here.
            return new NotificationFinishTeleconsultationResponse(
                new NotificationFinishTeleconsultation(
                    response.Model.NotificationFinishTeleconsultation.TeleconsultationId,
                    response.Model.NotificationFinishTeleconsultation.TeleconsultationDate,
                    response.Model.NotificationFinishTeleconsultation.DoctorName,
                    response.Model.NotificationFinishTeleconsultation.PatientName,
                    response.Model.NotificationFinishTeleconsultation.SpecialtyName,
                    response.Model.NotificationFinishTeleconsultation.SurveyUrl,
                    response.Model.NotificationFinishTeleconsultation.PatientIdentifier,
                    response.Model.NotificationFinishTeleconsultation.CustomField,
                    response.Model.NotificationFinishTeleconsultation.AppointmentId),
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Patient can check in.
        /// </summary>
        /// <param name="teleconsultationId">Teleconsultation id.</param>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("patientCanCheckIn")]
        [ProducesResponseType(typeof(NotificationPatientCanCheckInResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> PatientCanCheckIn([FromQuery, Required] int teleconsultationId, [FromQuery, Required] int deviceId)
        {
            // This is the PatientCanCheckIn variant of the teleconsultation query. The result is
            // read from NotificationPatientCanCheckIn.
            ServiceResponse<AppNotificationTeleconsultation> response = await mediator
                .Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId, NotificationType.PatientCanCheckIn, deviceId));
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // Unlike the cancel and waiting-room payloads, this one passes no Type argument. It
            // adds TeleconsultationValue between Countries and Requirements. Requirements is still
            // cast enum-to-enum by numeric value, so the same member numbering rule holds.
            return new NotificationPatientCanCheckInResponse(
                new NotificationPatientCanCheckIn(
                    response.Model.NotificationPatientCanCheckIn.TeleconsultationId,
                    response.Model.NotificationPatientCanCheckIn.AppUserId,
                    response.Model.NotificationPatientCanCheckIn.PatientId,
                    response.Model.NotificationPatientCanCheckIn.PatientName,
                    response.Model.NotificationPatientCanCheckIn.SpecialtyName,
                    response.Model.NotificationPatientCanCheckIn.SpecialtyId,
                    response.Model.NotificationPatientCanCheckIn.WaitingRoomId,
                    response.Model.NotificationPatientCanCheckIn.CardNumber,
                    response.Model.NotificationPatientCanCheckIn.SlotDuration,
                    response.Model.NotificationPatientCanCheckIn.CreationMotivesIds,
                    response.Model.NotificationPatientCanCheckIn.TeleconsultationDate,
                    response.Model.NotificationPatientCanCheckIn.Countries,
                    response.Model.NotificationPatientCanCheckIn.TeleconsultationValue,
                    (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.Requirement)response.Model.NotificationPatientCanCheckIn.Requirements,
                    response.Model.NotificationPatientCanCheckIn.PatientIdentifier,
                    response.Model.NotificationPatientCanCheckIn.CustomField,
                    response.Model.NotificationPatientCanCheckIn.AppointmentId),
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Patient in waiting room.
        /// </summary>
        /// <param name="teleconsultationId">Teleconsultation id.</param>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("patientInWaitingRoom")]
        [ProducesResponseType(typeof(NotificationPatientInWaitingRoomResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> PatientInWaitingRoom([FromQuery, Required] int teleconsultationId, [FromQuery, Required] int deviceId)
        {
            // This is the PatientInWaitingRoom variant. The result is read from
            // NotificationPatientInWaitingRoom.
            ServiceResponse<AppNotificationTeleconsultation> response = await mediator
                .Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId, NotificationType.PatientInWaitingRoom, deviceId));
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // The argument order differs from the cancel payload: CardNumber comes before
            // PatientId, SpecialtyId before SpecialtyName, and Type before CreationMotivesIds.
            // Arguments are positional, so swapping two parameters of the same type would still
            // compile. Check each position against the constructor when editing. Type is again
            // cast through short and Requirements directly.
            return new NotificationPatientInWaitingRoomResponse(
                new NotificationPatientInWaitingRoom(
                    response.Model.NotificationPatientInWaitingRoom.TeleconsultationId,
                    response.Model.NotificationPatientInWaitingRoom.AppUserId,
                    response.Model.NotificationPatientInWaitingRoom.CardNumber,
                    response.Model.NotificationPatientInWaitingRoom.PatientId,
                    response.Model.NotificationPatientInWaitingRoom.PatientName,
                    response.Model.NotificationPatientInWaitingRoom.SpecialtyId,
                    response.Model.NotificationPatientInWaitingRoom.SpecialtyName,
                    response.Model.NotificationPatientInWaitingRoom.WaitingRoomId,
                    response.Model.NotificationPatientInWaitingRoom.SlotDuration,
                    (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationType)(short)response.Model.NotificationPatientInWaitingRoom.Type,
                    response.Model.NotificationPatientInWaitingRoom.CreationMotivesIds,
                    response.Model.NotificationPatientInWaitingRoom.TeleconsultationDate,
                    response.Model.NotificationPatientInWaitingRoom.Countries,
                    (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.Requirement)response.Model.NotificationPatientInWaitingRoom.Requirements,
                    response.Model.NotificationPatientInWaitingRoom.PatientIdentifier,
                    response.Model.NotificationPatientInWaitingRoom.CustomField,
                    response.Model.NotificationPatientInWaitingRoom.AppointmentId),
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Patient summary changed.
        /// </summary>
        /// <param name="teleconsultationId">Teleconsultation id.</param>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("patientSummaryChanged")]
        [ProducesResponseType(typeof(NotificationPatientSummaryChangedResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> PatientSummaryChanged([FromQuery, Required] int teleconsultationId, [FromQuery, Required] int deviceId)
        {
            // This is the PatientSummaryChanged variant. It uses the same two query parameters,
            // although only a few fields come back.
            ServiceResponse<AppNotificationTeleconsultation> response = await mediator
                .Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId, NotificationType.PatientSummaryChanged, deviceId));
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // Only four identifying values are copied: teleconsultation id, patient identifier,
            // custom field and appointment id. This is the smallest teleconsultation payload.
            return new NotificationPatientSummaryChangedResponse(
                new NotificationPatientSummaryChanged(
                    response.Model.NotificationPatientSummaryChanged.TeleconsultationId,
                    response.Model.NotificationPatientSummaryChanged.PatientIdentifier,
                    response.Model.NotificationPatientSummaryChanged.CustomField,
                    response.Model.NotificationPatientSummaryChanged.AppointmentId),
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Video call notification.
        /// </summary>
        /// <param name="teleconsultationId">Teleconsultation id.</param>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("videoCall")]
        [ProducesResponseType(typeof(NotificationVideoCallResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> VideoCall([FromQuery, Required] int teleconsultationId, [FromQuery, Required] int deviceId)
        {
            // This is the VideoCall variant of the teleconsultation query. The result is read from
            // NotificationVideoCall.
            ServiceResponse<AppNotificationTeleconsultation> response = await mediator
                .Send(new GetAppNotificationTeleconsultationQuery(teleconsultationId, NotificationType.VideoCall, deviceId));
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // Eighteen values are copied positionally. ParticipantType is the one that goes
            // through the mapper rather than a cast, so its conversion follows the mapper's
            // configuration instead of matching numbers. The remaining settings, such as ringing
            // time and attachment limits, are passed through unchanged.
            return new NotificationVideoCallResponse(
                new NotificationVideoCall(
                    response.Model.NotificationVideoCall.DoctorId,
                    response.Model.NotificationVideoCall.DoctorName,
                    response.Model.NotificationVideoCall.OrganizationName,
                    response.Model.NotificationVideoCall.VideoCallRoomId,
                    response.Model.NotificationVideoCall.IsVideoCall,
                    response.Model.NotificationVideoCall.Token,
                    response.Model.NotificationVideoCall.TeleconsultationId,
                    response.Model.NotificationVideoCall.NotificationSystemIdentifier,
                    response.Model.NotificationVideoCall.MaxRingingTime,
                    response.Model.NotificationVideoCall.AttachmentMaxFileSizeKb,
                    response.Model.NotificationVideoCall.AttachmentMaxImageResolution,
                    response.Model.NotificationVideoCall.AttachmentFixImageOrientation,
                    response.Model.NotificationVideoCall.PatientIdentifier,
                    mapper.Map<SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.ParticipantType>(response.Model.NotificationVideoCall.ParticipantType),
                    response.Model.NotificationVideoCall.CustomField,
                    response.Model.NotificationVideoCall.ConnectionServiceEnabled,
                    response.Model.NotificationVideoCall.DeviceId,
                    response.Model.NotificationVideoCall.AppointmentId),
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Notifications create generic notification.
        /// </summary>
        /// <param name="request">Create generic notification payload.</param>
        /// <returns>Task returned.</returns>
        [HttpPost]
        [ActionName("createGeneric")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreateGeneric([FromBody, Required] CreateGenericNotification request)
        {
            // The request's notification type is converted to the domain enum by the mapper.
            // GenericId arrives as a string and is turned into an int with int.Parse, which
            // permits surrounding spaces and a sign. For example, " 42 " gives 42 and "-7" gives
            // -7. Text such as "4.2" or "abc" throws FormatException, null throws
            // ArgumentNullException, and a value beyond the Int32 range throws OverflowException.
            // The parse runs while the command is being built, before any HasError check, so such
            // input leaves the action as an exception rather than as the 422 ErrorResponse.
            ServiceResponse response = await mediator
                .Send(new CreateGenericNotificationCommand(
                    mapper.Map<SeldeZo.Domain.Apps.Models.Enums.NotificationType>(request.NotificationType),
                    request.AppUserId,
                    request.NotificationData,
                    int.Parse(request.GenericId)));
            // Failures here use the plain ErrorResponse with untyped ToErrorDetails(). Their error
            // codes are not bound to GetAppNotificationErrorCode, unlike the GET actions.
            if (response.HasError)
            {
                return new ErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);
            }

            // The command's ServiceResponse is non-generic, so success returns only the service
            // message and no model.
            return new SuccessResponse(
                    response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Accept patient request notification.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("acceptPatientRequest")]
        [ProducesResponseType(typeof(NotificationAcceptPatientRequestResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> AcceptPatientRequest([FromQuery, Required] int deviceId)
        {
            // The device-only actions use GetAppNotificationQuery with no teleconsultation id. The
            // notification is selected from just its type and the device id, and the result comes
            // back as AppNotification rather than AppNotificationTeleconsultation.
            ServiceResponse<AppNotification> response = await mediator
                .Send(new GetAppNotificationQuery(NotificationType.AcceptPatientRequest, deviceId));
            // This uses the same typed error shape and default code as the teleconsultation
            // actions, so both families report errors alike.
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // Only RequestId is carried, set through an object initializer rather than a
            // constructor. The success path requires NotificationAcceptPatientRequest to be
            // filled.
            return new NotificationAcceptPatientRequestResponse(
                new NotificationAcceptPatientRequest
                {
                    RequestId = response.Model.NotificationAcceptPatientRequest.RequestId
                },
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Create patient report notification.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("createPatientReport")]
        [ProducesResponseType(typeof(NotificationCreatePatientReportResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CreatePatientReport([FromQuery, Required] int deviceId)
        {
            // This is the CreatePatientReport variant of the device-only query.
            ServiceResponse<AppNotification> response = await mediator
                .Send(new GetAppNotificationQuery(NotificationType.CreatePatientReport, deviceId));
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // Four values are copied positionally: report id, report date, pairing code and
            // patient name. Their order must match the contract constructor.
            return new NotificationCreatePatientReportResponse(
                new NotificationCreatePatientReport(
                    response.Model.NotificationCreatePatientReport.ReportId,
                    response.Model.NotificationCreatePatientReport.ReportDate,
                    response.Model.NotificationCreatePatientReport.PairingCode,
                    response.Model.NotificationCreatePatientReport.PatientName),
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Send patient request message notification.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("sendPatientRequestMessage")]
        [ProducesResponseType(typeof(NotificationSendPatientRequestMessageResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> SendPatientRequestMessage([FromQuery, Required] int deviceId)
        {
            // This is the SendPatientRequestMessage variant of the device-only query.
            ServiceResponse<AppNotification> response = await mediator
                .Send(new GetAppNotificationQuery(NotificationType.SendPatientRequestMessage, deviceId));
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // As in the accept and cancel request actions, the payload is just the RequestId read
            // from the matching model property.
            return new NotificationSendPatientRequestMessageResponse(
                new NotificationSendPatientRequestMessage
                {
                    RequestId = response.Model.NotificationSendPatientRequestMessage.RequestId
                },
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// New patient request notification.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("newPatientRequest")]
        [ProducesResponseType(typeof(NotificationNewPatientRequestResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> NewPatientRequest([FromQuery, Required] int deviceId)
        {
            // This is the NewPatientRequest variant of the device-only query.
            ServiceResponse<AppNotification> response = await mediator
                .Send(new GetAppNotificationQuery(NotificationType.NewPatientRequest, deviceId));
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // Unlike the other request actions, the whole payload goes through the mapper instead
            // of being copied field by field. Changes to its contract fields are made in the
            // mapping rather than here.
            return new NotificationNewPatientRequestResponse(
                mapper.Map<NotificationNewPatientRequest>(response.Model.NotificationNewPatientRequest),
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Cancel patient request notification.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("cancelPatientRequest")]
        [ProducesResponseType(typeof(NotificationCancelPatientRequestResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> CancelPatientRequest([FromQuery, Required] int deviceId)
        {
            // This is the CancelPatientRequest variant of the device-only query.
            ServiceResponse<AppNotification> response = await mediator
                .Send(new GetAppNotificationQuery(NotificationType.CancelPatientRequest, deviceId));
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // Only RequestId is copied, read from NotificationCancelPatientRequest, which a
            // successful response must have set.
            return new NotificationCancelPatientRequestResponse(
                new NotificationCancelPatientRequest
                {
                    RequestId = response.Model.NotificationCancelPatientRequest.RequestId
                },
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Add patient medication notification.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("addPatientMedication")]
        [ProducesResponseType(typeof(NotificationAddPatientMedicationResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> AddPatientMedication([FromQuery, Required] int deviceId)
        {
            // This is the AddPatientMedication variant of the device-only query.
            ServiceResponse<AppNotification> response = await mediator
                .Send(new GetAppNotificationQuery(NotificationType.AddPatientMedication, deviceId));
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // Two values are assigned directly: the medication id collection and the patient
            // identifier. No conversion takes place, so the domain and contract property types
            // must be assignable.
            return new NotificationAddPatientMedicationResponse(
                new NotificationAddPatientMedication
                {
                    PatientMedicationIds = response.Model.NotificationAddPatientMedication.PatientMedicationIds,
                    PatientIdentifier = response.Model.NotificationAddPatientMedication.PatientIdentifier
                },
                response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Take patient medication alert notification.
        /// </summary>
        /// <param name="deviceId">Device id.</param>
        /// <returns>Task returned.</returns>
        [HttpGet]
        [ActionName("takePatientMedicationAlert")]
        [ProducesResponseType(typeof(NotificationTakePatientMedicationAlertResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetAppNotificationErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> TakePatientMedicationAlert([FromQuery, Required] int deviceId)
        {
            // This is the TakePatientMedicationAlert variant of the device-only query.
            ServiceResponse<AppNotification> response = await mediator
                .Send(new GetAppNotificationQuery(NotificationType.TakePatientMedicationAlert, deviceId));
            if (response.HasError)
            {
                return new GetAppNotificationErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetAppNotificationErrorCode>(defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // This mixes both styles. PatientIdentifier is copied directly, while the nested
            // PatientMedication is converted by the mapper into the contract PatientMedication
            // type, so a change to its shape needs that mapping updated.
            return new NotificationTakePatientMedicationAlertResponse(
                new NotificationTakePatientMedicationAlert
                {
                    PatientIdentifier = response.Model.NotificationTakePatientMedicationAlert.PatientIdentifier,
                    PatientMedication = mapper.Map<PatientMedication>(response.Model.NotificationTakePatientMedicationAlert.PatientMedication)
                },
                response.Message).ToHttpResponse();
        }
    }
}
