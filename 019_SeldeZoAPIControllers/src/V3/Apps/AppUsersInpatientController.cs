/*
 * Serves two authorized POST endpoints for inpatient apps: pairing a family member and registering
 * a patient. Each action builds a MediatR command from the request body plus the caller's user id
 * from the session, and awaits the handler. It then either wraps the result's errors in a typed
 * error response or maps the returned model to a contract result through AutoMapper. Both actions
 * pass "unknown_error" as the default code to ToErrorDetails.
 */
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Authorization;
using Serilog;
using AutoMapper;
using API.Responses;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using SeldeZo.Application.Services.Apps.Command.PairFamilyMember;
using SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterPatient;
using SeldeZo.Contracts.V3.Models.Apps;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.API.Controllers.V3.Apps
{
    /// <summary>
    /// The [Action] token takes the ActionName value, so with version 3 the pairing endpoint
    /// resolves to api/v3/apps/appUsers.inpatient.pairFamilyMember; both class-level policies apply
    /// to every action.
    /// </summary>
    [ApiController]
    [Route("api/v{version:apiVersion}/apps/appUsers.inpatient.[Action]")]
    [SwaggerControllerName("apps/appUsers.inpatient")]
    [ApiVersion("3")]
    [Authorize]
    [Authorize("app.inpatient")]
    public class AppUsersInpatientController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        public AppUsersInpatientController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        [HttpPost]
        [ActionName("pairFamilyMember")]
        [ProducesResponseType(typeof(PairFamilyMemberResponse), 200)]
        [ProducesResponseType(typeof(PairFamilyMemberErrorResponde), 422)]
        public async Task<IActionResult> PairFamilyMember([FromBody][Required] SeldeZo.Contracts.V3.Models.Apps.PairFamilyMember request)
        {
            // The device type is cast by numeric value from the contract enum to the domain enum,
            // so both enums must keep matching underlying values.
            var result = await mediator.Send(
                new PairFamilyMemberCommand(
                    request.PairingCode,
                    (SeldeZo.Domain.Apps.Models.Enums.DeviceType)request.DeviceType,
                    request.ApplicationBundleId,
                    request.NotificationSystemIdentifier,
                    userSession.GetUserId(),
                    request.DeviceName));
            
            // On failure the success mapping is skipped, and the diagnostic context is handed to
            // the error response conversion.
            if (result.HasError)
            {
                return new PairFamilyMemberErrorResponde(
                    result.Message,
                    result.Errors.ToErrorDetails<PairFamilyMemberErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // Mapping result.Model needs an AutoMapper map to the contract result type registered
            // in some profile.
            return new PairFamilyMemberResponse(
                mapper.Map<SeldeZo.Contracts.V3.Models.Apps.PairFamilyMemberResult>(result.Model),
                result.Message).ToHttpResponse();
        }
        
        [HttpPost]
        [ActionName("registerPatient")]
        [ProducesResponseType(typeof(RegisterPatientResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientErrorResponse), 422)]
        [Authorize("patientApp")]
        public async Task<IActionResult> RegisterPatient([FromBody][Required] SeldeZo.Contracts.V3.Models.Apps.RegisterPatient request)
        {
            // The session must yield an app user id, because .Value on a null result throws
            // InvalidOperationException before the command is sent.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();

            var result = await mediator.Send(
                new RegisterPatientCommand(
                    appUserId!.Value,
                    userSession.GetUserId(),
                    request.ExternalContactId,
                    (SeldeZo.Domain.Apps.Models.Enums.DeviceType)request.DeviceType,
                    request.NotificationSystemIdentifier
                ));
            
            if (result.HasError)
            {
                return new RegisterPatientErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<RegisterPatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            return new RegisterPatientResponse(
                mapper.Map<SeldeZo.Contracts.V3.Models.Apps.RegisterPatientResult>(result.Model),
                result.Message).ToHttpResponse();
        }
    }
}
