/*
 * Exposes a single POST endpoint for mobile clients that pass the "mobile.app" policy, asking the
 * application layer to generate a pairing code. The request body is repacked into a
 * GeneratePairingCodeCommand, and the caller's user id from the session is added to it. The
 * command goes through MediatR, and the handler's result becomes either a plain success response
 * or a typed error response.
 */
using API.Configuration.Helpers.Session;
using API.Responses;
using SeldeZo.Application.Services.Apps.Command.GeneratePairingCode;
using SeldeZo.Contracts.Mobile.V1.Models.Apps;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;

namespace SeldeZo.API.Controllers.Mobile.V1.Apps
{
    /// <summary>
    /// The [Action] token takes the ActionName value, so with version 1 the endpoint becomes
    /// api/v1/mobile/apps/appUsers.generatePairingCode.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/apps/appUsers.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appUsers")]
    [ApiVersion("1")]
    [Authorize("mobile.app")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class AppUsersAuthenticationMobileController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public AppUsersAuthenticationMobileController(IMediator mediator, IDiagnosticContext diagnosticContext,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }
        
        [HttpPost]
        [ActionName("generatePairingCode")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(GeneratePairingCodeErrorResponse), 422)]
        public async Task<IActionResult> GeneratePairingCode(
            [FromBody][Required]GeneratePairingCode request)
        {
            // The identifier and device types are cast by their underlying numbers from the
            // contract enums to the domain enums, so both enum pairs must keep matching values.
            // The user id comes from the session, not from the body.
            var response = await mediator.Send(new GeneratePairingCodeCommand(request.PatientIdentifier,
                (SeldeZo.Domain.Apps.Models.Enums.AppUserIdentifierType)request.IdentifierType, (SeldeZo.Domain.Apps.Models.Enums.DeviceType)request.DeviceType, request.DeviceName,
                request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier, request.DeviceInfo, userSession.GetUserId(), 
                request.ApplicationBundleId, request.PatientMobileCountryCallingCode, 
                request.PatientMobileNumber));

            // Handler error codes are translated into the contract's GeneratePairingCodeError
            // codes, with "unknown_error" passed to the conversion, and the result is built with
            // the diagnostic context.
            if (response.HasError)
            {
                return new GeneratePairingCodeErrorResponse(response.Message, response.Errors.ToErrorDetails<GeneratePairingCodeCommandErrorCode, GeneratePairingCodeError>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
