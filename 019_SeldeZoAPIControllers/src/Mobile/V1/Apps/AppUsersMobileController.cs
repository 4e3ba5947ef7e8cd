/*
 * Exposes HTTP POST endpoints for a mobile app user to register a device, pair a patient or user
 * with a device, pair a patient through the pairing-code flow, and log a device out. Each action
 * records chosen request fields on the diagnostic context, then sends a MediatR command. The
 * command combines body values with identifiers read from the app-user and user sessions. If a
 * result has an error, its command error codes are converted to the endpoint's public error code
 * type and returned through ToHttpResponse with the diagnostic context. Otherwise a success
 * response carries the result message, while logout ignores its result.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Apps.Command.Logout;
using SeldeZo.Application.Services.Apps.Command.PairPatient;
using SeldeZo.Application.Services.Apps.Command.PairPatientWIthPairingCode;
using SeldeZo.Application.Services.Apps.Command.PairUser;
using SeldeZo.Application.Services.Apps.Command.Register;
using SeldeZo.Contracts.Mobile.V1.Models.Apps;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Mobile.V1.Apps
{
    /// <summary>
    /// The action name replaces [Action], so with API version 1 the register action is reached at
    /// api/v1/mobile/apps/appUsers.register. Both Authorize policies must pass before any action
    /// runs.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/apps/appUsers.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appUsers")]
    [ApiVersion("1")]
    [Authorize("mobile.app")]
    [Authorize("requiresAppUserAuthentication")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class AppUsersMobileController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the user id passed to the pairing commands.
        /// </summary>
        readonly IUserSession userSession;
        /// <summary>
        /// Supplies the app user id that every command here receives, so requests act for the
        /// authenticated app user and not for an id sent in the body.
        /// </summary>
        readonly IAppUserSession appUserSession;
        readonly IMapper mapper;

        public AppUsersMobileController(IMediator mediator, IDiagnosticContext diagnosticContext,
            IUserSession userSession, IAppUserSession appUserSession, IMapper mapper)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
            this.mapper = mapper;
        }

        /// <summary>
        /// Register app user's device
        /// </summary>
        [HttpPost]
        [ActionName("register")]
        [ProducesResponseType(typeof(RegisterResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(RegisterErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Register([FromBody][Required] Contracts.Mobile.V1.Models.Apps.Register request)
        {
            // Only the bundle id and notification identifier are attached to the request log;
            // device name, device info and the PushKit identifier are left out.
            diagnosticContext.SetRequest(new { request.ApplicationBundleId, request.NotificationSystemIdentifier });
            // The device is registered under the session's app user id, with every other command
            // argument copied from the body.
            var response = await mediator.Send(new RegisterCommand(appUserSession.GetAppUserId(), request.DeviceName, request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier, request.DeviceInfo, request.ApplicationBundleId));
            if (response.HasError)
            {
                // Error codes from RegisterCommand are translated into RegisterErrorCode, with
                // "unknown_error" passed as the extra argument. The diagnostic context is handed
                // over only on this error path.
                return new RegisterErrorResponse(response.Message, response.Errors.ToErrorDetails<RegisterCommandErrorCode, RegisterErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }
            // The id of the registered device is returned to the client as DeviceId, inside a
            // RegisterResult together with the command's message.
            return new RegisterResponse(new RegisterResult { DeviceId = response.Model.Id }, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Pair patient with app user's device
        /// </summary>
        [HttpPost]
        [ActionName("pairPatient")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(PairPatientErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> PairPatient([FromBody][Required] Contracts.Mobile.V1.Models.Apps.PairPatient request)
        {
            diagnosticContext.SetRequest(new { request.PatientId, request.DeviceId });
            // The patient and device come from the body, and both the app user id and the user id
            // come from the sessions.
            var response = await mediator.Send(new PairPatientCommand(request.PatientId, appUserSession.GetAppUserId(), request.DeviceId, userSession.GetUserId()));
            if (response.HasError)
            {
                return new PairPatientErrorResponse(response.Message, response.Errors.ToErrorDetails<PairPatientCommandErrorCode, PairPatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Pair User with device
        /// </summary>
        [HttpPost]
        [ActionName("pairUser")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(PairUserErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> PairUser([FromBody][Required] Contracts.Mobile.V1.Models.Apps.PairUser request)
        {
            diagnosticContext.SetRequest(new { request.DeviceId });
            // PairUser takes only the device from the body, so the user being paired is always the
            // session user.
            var response = await mediator.Send(new PairUserCommand(appUserSession.GetAppUserId(), request.DeviceId, userSession.GetUserId()));
            if (response.HasError)
            {
                return new PairUserErrorResponse(response.Message, response.Errors.ToErrorDetails<PairUserCommandErrorCode, PairUserErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Logout app user
        /// </summary>
        [HttpPost]
        [ActionName("logout")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> LogoutAppUserDevice([FromBody][Required] Contracts.Mobile.V1.Models.Apps.LogoutAppUserDevice request)
        {
            diagnosticContext.SetRequest(new { request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier });
            // The logout result is awaited but never checked, so the client receives an empty
            // SuccessResponse however the command ends.
            await mediator.Send(new LogoutCommand(request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier, appUserSession.GetAppUserId()));
            return new SuccessResponse().ToHttpResponse();
        }


        /// <summary>
        /// Patient Pairing
        /// </summary>
        [HttpPost]
        [ActionName("pairPatientWithPairingCode")]
        [ProducesResponseType(typeof(PairPatientWithPairingCodeResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(PairPatientWithPairingCodeErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> PairPatientWithPairingCode([FromBody][Required] Contracts.Mobile.V1.Models.Apps.PairPatientWithPairingCode request)
        {
            diagnosticContext.SetRequest(new { request.DeviceId });
            // Unlike PairPatient, no patient id is taken from the body; the command gets the
            // device id plus the two session ids.
            var response = await mediator.Send(new PairPatientWithPairingCodeCommand(appUserSession.GetAppUserId(), request.DeviceId, userSession.GetUserId()));
            if (response.HasError)
            {
                return new PairPatientWithPairingCodeErrorResponse(response.Message, response.Errors.ToErrorDetails<PairPatientWithPairingCodeCommandErrorCode, PairPatientWithPairingCodeErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }
            // AutoMapper converts the command's model into the PairedPatientWithPairingCode
            // contract type before it is wrapped with the message.
            return new PairPatientWithPairingCodeResponse(mapper.Map<PairedPatientWithPairingCode>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
