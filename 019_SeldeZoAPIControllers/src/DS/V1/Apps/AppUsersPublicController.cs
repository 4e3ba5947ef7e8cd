/*
 * Exposes three app-user endpoints (create, get and pair) as thin adapters over MediatR. Each
 * action records a few request fields in the Serilog diagnostic context and sends one command
 * stamped with the caller's user id from the session. It then turns the result into either a
 * success body or an error body. Error bodies carry the command's error codes translated into the
 * contract's error-code enum.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Claims;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Responses;
using API.Services.Responses;
using SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers;
using SeldeZo.Application.Services.Apps.Command.CreateAppUser;
using Serilog;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using API.Configuration.Helpers.Swagger;
using SeldeZo.Application.Services.Apps.Command.GetAppUser;
using SeldeZo.Application.Services.Apps.Command.PairPatient;
using GetIdentifierType = SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers.GetAppUserIdentifierType;
using CreatedIdentifierType = SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers.CreateAppUserIdentifierType;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.API.Controllers.DS.V1.Apps
{
    /// <summary>
    /// The [Action] token is replaced by each ActionName, so version 1 yields routes such as
    /// api/ds/v1/apps/appUsers.create. The class-level Authorize policy covers all three actions.
    /// </summary>
    [Route("api/ds/v{version:apiVersion}/apps/appUsers.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appUsers")]
    [ApiVersion("1")]
    [Authorize("ds.apps.appusers.manage")]
    [ApiExplorerSettings(GroupName = "ds")]
    public class AppUsersPublicController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the caller's id, which every command below receives as its last argument.
        /// </summary>
        private readonly IUserSession userSession;

        public AppUsersPublicController(IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreatedAppUserResponse), 200)]
        [ProducesResponseType(typeof(CreatedAppUserErrorResponse), 422)]
        public async Task<IActionResult> Create([FromBody, Required] CreateAppUser request)
        {
            // Only the identifier and its type are attached to the log context, not the whole
            // request body.
            diagnosticContext.SetRequest(new {request.PatientIdentifier, request.IdentifierType});

            // The enum cast converts by underlying numeric value, so the contract and domain
            // identifier-type enums must keep the same numbers for each member.
            var result = await mediator.Send(new CreateAppUserCommand(
                request.PatientIdentifier, (AppUserIdentifierType) request.IdentifierType, userSession.GetUserId()));

            if (result.HasError)
            {
                // ToErrorDetails maps each command error code onto the contract error code. The
                // diagnostic context is passed only on this error path, not on success.
                return new CreatedAppUserErrorResponse(
                        result.Message,
                        result.Errors.ToErrorDetails<CreateAppUserCommandErrorCode, CreatedAppUserErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            // Only the new user's Id is exposed from the command's model, together with the
            // handler's message.
            return new CreatedAppUserResponse(new CreatedAppUserIdentifier {Id = result.Model.Id}, result.Message)
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("get")]
        [ProducesResponseType(typeof(GetAppUserResponse), 200)]
        [ProducesResponseType(typeof(GetAppUserErrorResponse), 422)]
        public async Task<IActionResult> Get([FromQuery, Required]string patientIdentifier, [FromQuery, Required]GetIdentifierType identifierType)
        {
            // Here the logged values come from the query string rather than a body.
            diagnosticContext.SetRequest(new {patientIdentifier, identifierType});

            // Lookup also goes through a command type. It uses the same numeric enum cast and
            // caller id as Create.
            var result = await mediator.Send(new GetAppUserCommand(
                patientIdentifier, (AppUserIdentifierType) identifierType, userSession.GetUserId()));

            if (result.HasError)
            {
                return new GetAppUserErrorResponse(
                        result.Message,
                        result.Errors.ToErrorDetails<GetAppUserCommandErrorCode, GetAppUserErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            return new GetAppUserResponse(new GetAppUserIdentifier {Id = result.Model.Id}, result.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("pair")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(PairPatientErrorResponse), 422)]
        public async Task<IActionResult> PairPatient([FromBody, Required] PairPatient request)
        {
            diagnosticContext.SetRequest(new {request.PatientId, request.AppUserId});

            // This endpoint always passes null as the command's third argument.
            var result = await mediator.Send(new PairPatientCommand(
                request.PatientId, request.AppUserId, null, userSession.GetUserId()));

            if (result.HasError)
            {
                return new PairPatientErrorResponse(
                        result.Message,
                        result.Errors.ToErrorDetails<PairPatientCommandErrorCode, PairPatientErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            // Success returns only the handler's message, not any model data.
            return new SuccessResponse(result.Message)
                .ToHttpResponse();
        }
    }
}
