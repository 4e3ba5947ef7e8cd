/*
 * Handles version-2 inpatient app-user actions. Both POST actions follow the same path. They read
 * identity from the session and send a command through MediatR. They then return either an error
 * response built from the command's error codes or a success response whose model AutoMapper maps
 * to a contract result type. Every action needs an authenticated caller who also meets the
 * "app.inpatient" policy, and RegisterPatient adds "patientApp" on top.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser.V2;
using SeldeZo.Application.Services.Apps.Command.PairFamilyMember;
using SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterPatient;
using SeldeZo.Contracts.V2.Models.Apps;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using PairFamilyMemberResult = SeldeZo.Contracts.V2.Models.Apps.PairFamilyMemberResult;
using RegisterPatientResult = SeldeZo.Contracts.V2.Models.Apps.RegisterPatientResult;

namespace SeldeZo.API.Controllers.V2.Apps
{
    /// <summary>
    /// Stacked [Authorize] attributes combine, so a request must satisfy all of them. The [Action]
    /// token is replaced by each ActionName, giving for example
    /// apps/appUsers.inpatient.pairFamilyMember.
    /// </summary>
    [Route("api/v{version:apiVersion}/apps/appUsers.inpatient.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appUsers.inpatient")]
    [ApiVersion("2")]
    [Authorize]
    [Authorize("app.inpatient")]
    public class AppUsersInpatientController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<AppUsersController> logger;
        private readonly IUserSession userSession;
        private readonly IAppUserSession appUserSession;

        public AppUsersInpatientController(
            IMediator mediator, 
            IDiagnosticContext diagnosticContext, 
            IMapper mapper, ILogger<AppUsersController> logger, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }
        
        [HttpPost]
        [ActionName("pairFamilyMember")]
        [ProducesResponseType(typeof(PairFamilyMemberResponse), 200)]
        [ProducesResponseType(typeof(PairFamilyMemberErrorResponde), 422)]
        public async Task<IActionResult> PairFamilyMember([FromBody][Required]PairFamilyMember request)
        {
            // The cast to the domain DeviceType converts by underlying numeric value, so the
            // contract and domain enums must keep the same numbers. The command's third and sixth
            // arguments are empty strings. The user id comes from the session, not the request
            // body.
            var result = await mediator.Send(new PairFamilyMemberCommand(request.PairingCode, (SeldeZo.Domain.Apps.Models.Enums.DeviceType)request.DeviceType, string.Empty, request.NotificationSystemIdentifier, userSession.GetUserId(), string.Empty));

            // Errors become details typed by PairFamilyMemberErrorCode. On success the model is
            // mapped to the contract PairFamilyMemberResult chosen by the alias at the top.
            return result.HasError
                ? new PairFamilyMemberErrorResponde(result.Message, result.Errors.ToErrorDetails<PairFamilyMemberErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext)
                : new PairFamilyMemberResponse(mapper.Map<PairFamilyMemberResult>(result.Model), result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// This policy is checked in addition to the controller-level ones, not instead of them.
        /// </summary>
        [HttpPost]
        [ActionName("registerPatient")]
        [ProducesResponseType(typeof(RegisterPatientResponse), 200)]
        [ProducesResponseType(typeof(RegisterPatientErrorResponse), 422)]
        [Authorize("patientApp")]
        public async Task<IActionResult> RegisterPatient(
            [FromBody][Required]RegisterPatient request)
        {
            // The result is dereferenced with .Value without a check; the "patientApp" policy
            // above guarantees a caller with an app user id in the session.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Both the app user id and the user id come from the session. Only the contact id,
            // device type and notification identifier come from the body.
            var result = await mediator.Send(new RegisterPatientCommand(appUserId.Value, userSession.GetUserId(), request.ExternalContactId, (SeldeZo.Domain.Apps.Models.Enums.DeviceType)request.DeviceType, request.NotificationSystemIdentifier));
            
            return result.HasError
                ? new RegisterPatientErrorResponse(result.Message, result.Errors.ToErrorDetails<RegisterPatientErrorCode>("unknown_error"))
                .ToHttpResponse(diagnosticContext)
                : new RegisterPatientResponse(mapper.Map<RegisterPatientResult>(result.Model), result.Message).ToHttpResponse();
        }
    }
}
