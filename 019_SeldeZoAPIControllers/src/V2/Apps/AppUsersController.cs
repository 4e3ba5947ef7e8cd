#nullable enable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Apps.Command.Obsolete.GeneratePairingCode.V2;
using SeldeZo.Application.Services.Apps.Command.Obsolete.LogoutAppUserDevice;
using SeldeZo.Application.Services.Apps.Command.Obsolete.PairAppUser.V2;
using SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser.V2;
using SeldeZo.Contracts.V2.Models.Apps;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
namespace SeldeZo.API.Controllers.V2.Apps
{
    /// <summary>
    /// [Action] is replaced by each method's ActionName, so register is served at
    /// api/v2/apps/appUsers.register. The dot before the action is part of the route.
    /// </summary>
    [Route("api/v{version:apiVersion}/apps/appUsers.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appUsers")]
    [ApiVersion("2")]
    [Authorize]
    [Authorize("app")]
    public class AppUsersController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<AppUsersController> logger;
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        public AppUsersController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper,
            ILogger<AppUsersController> logger, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        /// Register a device (mobile, tablet, desktop)
        /// </summary>
        /// <remarks>This operation can be used to register a device. Usually before starting the mobile application.</remarks>
        /// <returns>List of app users (applications) connected to GarvaTec account.</returns>
        [HttpPost]
        [ActionName("register")]
        [ProducesResponseType(typeof(RegisterResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> RegisterAppUserDevice([FromBody, Required] RegisterAppUser request)
        {
            // The app user id comes from the session lookup and is passed to the command as
            // returned, without a check here.
            var userId = await appUserSession.TryGetAppUserIdAsync();

            // Patient identifiers are mapped to the application's Identifier list. The remaining
            // device fields pass through unchanged along with the session app user id.
            var response = await mediator.Send(new RegisterAppUserCommand(mapper.Map<List<Identifier>>(request.PatientIdentifiers), (SeldeZo.Domain.Apps.Models.Enums.DeviceType)request.DeviceType,
                request.DeviceName, request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier, request.DeviceInfo, userId));

            // The diagnostic context is passed only on the error path, so failures can enrich the
            // request log.
            if (response.HasError)
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);

            // One device is registered for all listed patients, so every returned AppUser carries
            // the same DeviceId. PatientIdentifier is rebuilt from the app user's stored
            // identifier and type rather than echoed from the request.
            return new RegisterResponse(response.Model.AppUsers.Select(x => new AppUser
            {
                Id = x.appUser.Id,
                DeviceId = response.Model.Device.Id,
                PatientId = x.patientId,
                PatientIdentifier = new () { Id = x.appUser.Identifier, IdType = (SeldeZo.Contracts.V2.Models.PatientAdministration.IdentifierType)x.appUser.IdentifierType }
            }).ToList(), response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Logout a device (mobile, tablet, desktop)
        /// </summary>
        /// <remarks>This operation can be used to unregister a device from GarvaTec.</remarks>
        /// <returns>No data</returns>
        [HttpPost]
        [ActionName("logout")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> LogoutAppUserDevice([FromBody, Required] LogoutAppUserDevice request)
        {
            // Only the first entry of AppUserIds reaches the command; the handler then logs out
            // every user linked to the device. An empty list is answered with 422 before anything
            // is sent.
            if (!request.AppUserIds.Any())
                return new ErrorResponse("AppUserIds must hold at least one app user id").ToHttpResponse(diagnosticContext);

            var response = await mediator.Send(new LogoutAppUserDeviceCommand(request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier,
                request.AppUserIds.First(), await appUserSession.TryGetAppUserIdAsync()));

            if (response.HasError)
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);

            // Success returns only the message; the response carries no data.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Pair patient (paired with backend)
        /// </summary>
        /// <remarks>This operation can be used to pair device (other then AppType.BackendServer) with patient using pairing code.</remarks>
        /// <returns>No data</returns>
        [HttpPost]
        [ActionName("pairPatient")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(PairPatientErrorResponse), 422)]
        public async Task<IActionResult> PairPatient([FromBody, Required] PairPatient request)
        {
            var userId = await appUserSession.TryGetAppUserIdAsync();

            // Both identities go to the command: the calling app user from the app session and the
            // account user from the user session.
            var response = await mediator.Send(new PairAppUserPatientCommand(request.PatientId, request.AppUserId, request.DeviceId, request.PairingCode, userId, userSession.GetUserId()));

            // Pairing errors use their own response type. "unknown_error" is handed to
            // ToErrorDetails, which the register and logout error paths do not do.
            if (response.HasError)
                return new PairPatientErrorResponse(response.Message, response.Errors.ToErrorDetails<PairAppUserPatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Generate pairing code
        /// </summary>
        /// <remarks>This operation can be used to generate pairing code that can be used to pair device (other then AppType.BackendServer) with patient.</remarks>
        /// <returns>No data</returns>
        [HttpPost]
        [ActionName("generatePairingCode")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(GeneratePairingCodeErrorResponse), 422)]
        public async Task<IActionResult> GeneratePairingCode([FromBody, Required] GeneratePairingCode request)
        {
            // The session app user id is awaited inline while the command's arguments are built,
            // so the session is read before the command is sent.
            var response = await mediator.Send(new GeneratePairingCodeCommand(request.AppUserId, request.DeviceId,
                request.PatientId, userSession.GetUserId(), await appUserSession.TryGetAppUserIdAsync()));

            // This mirrors the pairing error path, with a dedicated response type and
            // "unknown_error" passed to ToErrorDetails.
            if (response.HasError)
                return new GeneratePairingCodeErrorResponse(response.Message, response.Errors.ToErrorDetails<GeneratePairingCodeErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
