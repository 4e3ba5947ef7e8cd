/*
 * Exposes the mobile app's teleconsultation actions as HTTP endpoints that hand the real work to
 * MediatR handlers. Most actions follow the same path. They record selected request fields in the
 * Serilog diagnostic context, then build a command or query that carries the caller's app-user id
 * from the session and send it. The result is turned into either an action-specific error
 * response, built from its error codes, or a success response whose model AutoMapper converts to
 * contract types. The controller holds no mutable state of its own; it only reads injected
 * services.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CheckInTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationForNow;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.EvaluateTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.LeaveTeleconsultationForNow;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientAnswerCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientErrorCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientHangupCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientInCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientOnAnotherCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientReceiveCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientRejectCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.RegisterPatientRingingCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.CanLeaveTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEventMotives;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationInfo;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.ListAppUserActiveTeleconsultations;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;
using API.Configuration.Helpers.Swagger;
using API.Configuration.Helpers.Session;
using API.Responses;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Teleconsultations
{
    /// <summary>
    /// The [Action] token in the route is replaced by each method's ActionName, so CheckIn is
    /// served at api/v1/mobile/scheduling/teleconsultations.checkIn when the API version is 1. Both
    /// Authorize policies apply and both must pass. [ApiController] makes ASP.NET Core reject a
    /// request with 400 before the action runs when model validation fails, which is what enforces
    /// the [Required] markers on the parameters.
    /// </summary>
    [SwaggerControllerName("scheduling/teleconsultations")]
    [Route("api/v{version:apiVersion}/mobile/scheduling/teleconsultations.[Action]")]
    [ApiVersion("1")]
    [Authorize("mobile.scheduling.teleconsultation")]
    [Authorize("requiresAppUserAuthentication")]
    [ApiExplorerSettings(GroupName = "mobile")]
    [ApiController]
    public class TeleconsultationsMobileController : Controller
    {
        /// <summary>
        /// Dispatches every command and query; the controller never touches persistence or domain
        /// logic directly.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Converts handler result models into the mobile contract types returned to the client.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// Receives the logged request fields and is also handed to ToHttpResponse on every error
        /// path, while success paths call ToHttpResponse without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the app-user id that every action passes to its handler, so clients never send
        /// their own identity in the body.
        /// </summary>
        private readonly IAppUserSession appUserSession;
        /// <summary>
        /// Only Leave and CreateTeleconsultation read from this session; they send its user id
        /// alongside the app-user id.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// All five dependencies come from dependency injection; nothing here checks them for null.
        /// </summary>
        public TeleconsultationsMobileController(IMediator mediator, IMapper mapper, IDiagnosticContext diagnosticContext,
            IAppUserSession appUserSession, IUserSession userSession)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
            this.appUserSession = appUserSession;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("checkIn")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(TeleconsultationCheckInErrorResponse), 422)]
        public async Task<IActionResult> CheckIn([FromBody] [Required] TeleconsultationCheckIn request)
        {
            // Only the teleconsultation id, payment id and channel are logged, not the whole
            // request body.
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId, PaymentId = request.PaymentId, request.Channel
            });

            // Channel is cast from the contract enum to the domain enum by its numeric value, so
            // contract value 2 becomes domain value 2 whatever either member is named. The
            // app-user id goes first here, unlike the query-style actions below where it comes
            // after the teleconsultation id.
            var result = await this.mediator.Send(new CheckInTeleconsultationCommand(appUserSession.GetAppUserId(),
                    request.TeleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel)request.Channel, request.PaymentId));

            // On failure the handler's errors are converted with the application error-code enum
            // and the contract error-code enum as type arguments, producing the details in a
            // response declared as 422.
            if (result.HasError)
            {
                return new TeleconsultationCheckInErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<CheckInTeleconsultationCommandErrorCode, TeleconsultationCheckInErrorCode>()).ToHttpResponse(diagnosticContext);
            }
            
            // A successful check-in returns only the handler's message, with no model.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listEventMotives")]
        [ProducesResponseType(typeof(TeleconsultationsListEventMotivesResponse), 200)]
        [ProducesResponseType(typeof(TeleconsultationsListEventMotivesErrorResponse), 422)]
        public async Task<IActionResult> GetEventMotives([FromQuery] [Required] MotivesCategory category)
        {
            // The category is the only input, and this is the only action besides
            // ListTeleconsultations that sends no session id.
            diagnosticContext.SetRequest(new
            {
                MotivesCategory = category
            });

            // The contract's MotivesCategory is cast by numeric value to the domain's
            // MotiveCategory, so the two enums must keep matching underlying values.
            var result = await this.mediator.Send(new GetEventMotivesQuery((SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.MotiveCategory)category));

            if (result.HasError)
            {
                // The error-code type is written fully qualified, unlike in the other actions.
                return new TeleconsultationsListEventMotivesErrorResponse(result.Message,
                result.Errors.ToErrorDetails<
                    SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEventMotives.GetEventMotivesQueryErrorCode,
                    TeleconsultationsListEventMotivesErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            // The handler's model is mapped to a list of the contract's
            // TeleconsultationEventMotive, written fully qualified, and wrapped together with the
            // handler's message.
            return new TeleconsultationsListEventMotivesResponse(mapper.Map<List<SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations.TeleconsultationEventMotive>>(result.Model), result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetTeleconsultationInfoResponse), 200)]
        [ProducesResponseType(typeof(GetTeleconsultationInfoErrorResponse), 422)]
        public async Task<IActionResult> Info([FromQuery] [Required] int teleconsultationId)
        {
            // The teleconsultation id arrives in the query string because this is a GET; a missing
            // value is rejected through [Required].
            diagnosticContext.SetRequest(new
            {
                TeleconsultationId = teleconsultationId
            });

            // The handler receives both the teleconsultation id and the app-user id, in that
            // order.
            var result = await mediator.Send(new GetTeleconsultationInfoQuery(teleconsultationId, appUserSession.GetAppUserId()));

            if (result.HasError)
                return new GetTeleconsultationInfoErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<GetTeleconsultationInfoQueryErrorCode,
                        GetTeleconsultationInfoErrorCode>()).ToHttpResponse(diagnosticContext);

            // The whole handler model is mapped to TeleconsultationInfo; what it contains depends
            // on the mapping profile.
            return new GetTeleconsultationInfoResponse(mapper.Map<TeleconsultationInfo>(result.Model), result.Message)
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("canLeave")]
        [ProducesResponseType(typeof(TeleconsultationCanLeaveResponse), 200)]
        [ProducesResponseType(typeof(TeleconsultationCanLeaveErrorResponse), 422)]
        public async Task<IActionResult> CanLeave([FromQuery] [Required] int teleconsultationId)
        {
            // Same input shape as Info: a single teleconsultation id taken from the query string.
            diagnosticContext.SetRequest(new
            {
                TeleconsultationId = teleconsultationId
            });

            // Only answers whether leaving is allowed; it changes nothing, and the actual leave
            // happens through Leave.
            var result = await mediator.Send(new CanLeaveTeleconsultationQuery(teleconsultationId, appUserSession.GetAppUserId()));

            if (result.HasError)
                return new TeleconsultationCanLeaveErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<CanLeaveTeleconsultationQueryErrorCode,
                        TeleconsultationCanLeaveErrorCode>()).ToHttpResponse(diagnosticContext);

            // The response DTO is built by hand instead of through the mapper, copying only the
            // CanLeave flag from the handler model.
            return new TeleconsultationCanLeaveResponse(new TeleconsultationCanLeave
            {
                CanLeave = result.Model.CanLeave
            }, result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("evaluate")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(TeleconsultationEvaluationErrorResponse), 422)]
        public async Task<IActionResult> Evaluate([FromBody] [Required] TeleconsultationEvaluation request)
        {
            // The evaluation value is logged together with the id, so it appears in the request's
            // diagnostic properties.
            diagnosticContext.SetRequest(new
            {
                TeleconsultationId = request.TeleconsultationId,
                Evaluation = request.Evaluation
            });
            
            // Argument order is teleconsultation id, evaluation, then app-user id.
            var result = await mediator.Send(new EvaluateTeleconsultationCommand(
                request.TeleconsultationId,
                request.Evaluation,
                appUserSession.GetAppUserId()));
            
            if (result.HasError)
                return new TeleconsultationEvaluationErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<EvaluateTeleconsultationCommandErrorCode,
                        TeleconsultationEvaluationErrorCode>()).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("leave")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(TeleconsultationLeaveErrorResponse), 422)]
        public async Task<IActionResult> Leave([FromBody] [Required] TeleconsultationLeave request)
        {
            // The leave reason and device id are logged with the teleconsultation id, so a leave
            // can be traced back to a device.
            diagnosticContext.SetRequest(new
            {
                TeleconsultationId = request.TeleconsultationId,
                LeaveReasonId = request.LeaveReasonId,
                DeviceId = request.DeviceId
            });
            
            // Leave is one of two actions that send both the session user id and the app-user id.
            // The order is teleconsultation id, reason id, device id, user id, app-user id, and
            // swapping the two trailing ids would compile without error because of their types.
            var result = await mediator.Send(new LeaveTeleconsultationForNowCommand(
                request.TeleconsultationId,
                request.LeaveReasonId,
                request.DeviceId,
                userSession.GetUserId(), appUserSession.GetAppUserId()));
            
            if (result.HasError)
                return new TeleconsultationLeaveErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<LeaveTeleconsultationForNowCommandErrorCode,
                        TeleconsultationLeaveErrorCode>()).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// The call-event actions from here through ErrorCall, plus PatientOnAnotherCall, share one
        /// shape. Each takes a teleconsultation id and a device id from the body, adds the app-user
        /// id, and returns only a message on success.
        /// </summary>
        [HttpPost]
        [ActionName("registerPatientAnswerCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientAnswerCallErrorResponse), 422)]
        public async Task<IActionResult> AnswerCall([FromBody] [Required] RegisterPatientAnswerCall request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId, request.DeviceId
            });
            
            // Records that the patient answered the call on the given device.
            var result = await mediator.Send(new RegisterPatientAnswerCallCommand(
                request.TeleconsultationId,
                request.DeviceId,
                appUserSession.GetAppUserId()));
            
            if (result.HasError)
                return new RegisterPatientAnswerCallErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<RegisterPatientAnswerCallCommandErrorCode,
                        RegisterPatientAnswerCallErrorCode>()).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Same shape as AnswerCall; only the command type and the error-code enums differ.
        /// </summary>
        [HttpPost]
        [ActionName("registerPatientHangupCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientHangupCallErrorResponse), 422)]
        public async Task<IActionResult> HangupCall([FromBody] [Required] RegisterPatientHangupCall request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId, request.DeviceId
            });
            
            // Records the patient's hang-up for this teleconsultation and device.
            var result = await mediator.Send(new RegisterPatientHangupCallCommand(
                request.TeleconsultationId,
                request.DeviceId,
                appUserSession.GetAppUserId()));
            
            if (result.HasError)
                return new RegisterPatientHangupCallErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<RegisterPatientHangupCallCommandErrorCode,
                        RegisterPatientHangupCallErrorCode>()).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Same body shape as the other call events; its error codes map to
        /// RegisterPatientInCallErrorCode.
        /// </summary>
        [HttpPost]
        [ActionName("registerPatientInCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientInCallErrorResponse), 422)]
        public async Task<IActionResult> InCall([FromBody] [Required] RegisterPatientInCall request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId, request.DeviceId
            });
            
            // Records that the patient is in the call on the given device.
            var result = await mediator.Send(new RegisterPatientInCallCommand(
                request.TeleconsultationId,
                request.DeviceId,
                appUserSession.GetAppUserId()));
            
            if (result.HasError)
                return new RegisterPatientInCallErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<RegisterPatientInCallCommandErrorCode,
                        RegisterPatientInCallErrorCode>()).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Same shape as the other call events; its errors map to
        /// RegisterPatientReceiveCallErrorCode.
        /// </summary>
        [HttpPost]
        [ActionName("registerPatientReceiveCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientReceiveCallErrorResponse), 422)]
        public async Task<IActionResult> ReceiveCall([FromBody] [Required] RegisterPatientReceiveCall request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId, request.DeviceId
            });
            
            // Records that the call reached the patient's device.
            var result = await mediator.Send(new RegisterPatientReceiveCallCommand(
                request.TeleconsultationId,
                request.DeviceId,
                appUserSession.GetAppUserId()));
            
            if (result.HasError)
                return new RegisterPatientReceiveCallErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<RegisterPatientReceiveCallCommandErrorCode,
                        RegisterPatientReceiveCallErrorCode>()).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Same shape as the other call events; its errors map to
        /// RegisterPatientRejectCallErrorCode.
        /// </summary>
        [HttpPost]
        [ActionName("registerPatientRejectCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientRejectCallErrorResponse), 422)]
        public async Task<IActionResult> RejectCall([FromBody] [Required] RegisterPatientRejectCall request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId, request.DeviceId
            });
            
            // Records the patient's rejection of the call from this device.
            var result = await mediator.Send(new RegisterPatientRejectCallCommand(
                request.TeleconsultationId,
                request.DeviceId,
                appUserSession.GetAppUserId()));
            
            if (result.HasError)
                return new RegisterPatientRejectCallErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<RegisterPatientRejectCallCommandErrorCode,
                        RegisterPatientRejectCallErrorCode>()).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Same shape as the other call events; its errors map to
        /// RegisterPatientRingingCallErrorCode.
        /// </summary>
        [HttpPost]
        [ActionName("registerPatientRingingCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientRingingCallErrorResponse), 422)]
        public async Task<IActionResult> RingingCall([FromBody] [Required] RegisterPatientRingingCall request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId, request.DeviceId
            });
            
            // Records that the call is ringing on the patient's device.
            var result = await mediator.Send(new RegisterPatientRingingCallCommand(
                request.TeleconsultationId,
                request.DeviceId,
                appUserSession.GetAppUserId()));
            
            if (result.HasError)
                return new RegisterPatientRingingCallErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<RegisterPatientRingingCallCommandErrorCode,
                        RegisterPatientRingingCallErrorCode>()).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Same shape as the other call events; its errors map to
        /// RegisterPatientErrorCallErrorCode.
        /// </summary>
        [HttpPost]
        [ActionName("registerPatientErrorCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientErrorCallErrorResponse), 422)]
        public async Task<IActionResult> ErrorCall([FromBody] [Required] RegisterPatientErrorCall request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId, request.DeviceId
            });
            
            // Records that the call failed on the patient's device. The handler's own error codes
            // are still reported separately through the 422 path below.
            var result = await mediator.Send(new RegisterPatientErrorCallCommand(
                request.TeleconsultationId,
                request.DeviceId,
                appUserSession.GetAppUserId()));
            
            if (result.HasError)
                return new RegisterPatientErrorCallErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<RegisterPatientErrorCallCommandErrorCode,
                        RegisterPatientErrorCallErrorCode>()).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a teleconsultation and returns the mapped created model rather than a bare
        /// success message.
        /// </summary>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateTeleconsultationResponse), 200)]
        [ProducesResponseType(typeof(CreateTeleconsultationErrorResponse), 422)]
        public async Task<IActionResult> CreateTeleconsultation([FromBody] [Required] CreateTeleconsultation request)
        {
            // Only the device, payment and waiting-room ids are logged; the channel, motive ids
            // and countries still reach the command.
            diagnosticContext.SetRequest(new
            {
                DeviceId = request.DeviceId,
                PaymentId = request.PaymentId,
                WaitingRoomId = request.WaitingRoomId
            });
            
            // Channel is converted to short first and then to the domain enum, so contract value 1
            // becomes (short)1 and then CommunicationChannel with value 1. The command carries
            // eight arguments in a fixed order, with the session user id placed between the
            // countries and the device id.
            var result = await mediator.Send(new CreateTeleconsultationForNowCommand(
                appUserSession.GetAppUserId(),
                request.WaitingRoomId,
                (CommunicationChannel)(short) request.Channel,
                request.PaymentId,
                request.CreationMotivesIds,
                request.Countries,
                userSession.GetUserId(),
                request.DeviceId));
            
            // Create failures use their own error response and code enum, separate from CheckIn's,
            // even though both deal with payment and channel.
            if (result.HasError)
                return new CreateTeleconsultationErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<CreateTeleconsultationForNowCommandErrorCode,
                        CreateTeleconsultationErrorCode>()).ToHttpResponse(diagnosticContext);

            // The handler's model is mapped to CreatedTeleconsultation, so the client receives
            // whatever that mapping exposes about the new teleconsultation.
            return new CreateTeleconsultationResponse(mapper.Map<CreatedTeleconsultation>(result.Model), result.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Lists the caller's active teleconsultations; there is no input besides the session, so
        /// nothing is logged as the request.
        /// </summary>
        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(TeleconsultationsListResponse), 200)]
        public async Task<IActionResult> ListTeleconsultations()
        {
            // The query is keyed only by the app-user id from the session.
            var result = await mediator.Send(new ListAppUserActiveTeleconsultationsQuery(appUserSession.GetAppUserId()));
            // The result is mapped and returned without checking HasError, which matches the
            // single 200 response type declared above.
            return new TeleconsultationsListResponse(mapper.Map<List<ListTeleconsultationResult>>(result.Model), result.Message)
                .ToHttpResponse();
        }
        
        /// <summary>
        /// Same shape as the other call events, but the request type is PatientOnAnotherCall while
        /// the command and error types use the RegisterPatientOnAnotherCall prefix.
        /// </summary>
        [HttpPost]
        [ActionName("registerPatientOnAnotherCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientOnAnotherCallErrorResponse), 422)]
        public async Task<IActionResult> PatientOnAnotherCall([FromBody] [Required] PatientOnAnotherCall request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId, request.DeviceId
            });
            
            // Records that the patient's device is busy on another call for this teleconsultation.
            var result = await mediator.Send(new RegisterPatientOnAnotherCallCommand(
                request.TeleconsultationId,
                request.DeviceId,
                appUserSession.GetAppUserId()));
            
            if (result.HasError)
                return new RegisterPatientOnAnotherCallErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<RegisterPatientOnAnotherCallCommandErrorCode,
                        RegisterPatientOnAnotherCallErrorCode>()).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
    }
}
