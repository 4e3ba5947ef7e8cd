/*
 * Public version 1 endpoints that create or look up an app user by a patient identifier and its
 * identifier type. Each action records a few request fields through the diagnostic context, builds
 * a MediatR command carrying the calling user's id from the session, and sends it. On error,
 * result errors are turned into details using the public error-code enum. On success, only the
 * model's Id is returned together with the result message.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers;
using SeldeZo.Application.Services.Apps.Command.CreateAppUser;
using SeldeZo.Application.Services.Apps.Command.GetAppUser;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Public.V1.Apps
{
    /// <summary>
    /// Routes resolve to paths such as api/v1/public/apps/appUsers.create and appUsers.get, and are
    /// listed in the public API explorer group.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/apps/appUsers.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appUsers")]
    [ApiVersion("1")]
    [Authorize("public.apps.appusers.manage")]
    [ApiExplorerSettings(GroupName = "public")]
    public class AppUsersPublicController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public AppUsersPublicController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext, 
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreatedAppUserResponse), 200)]
        [ProducesResponseType(typeof(CreatedAppUserErrorResponse), 422)]
        public async Task<IActionResult> Create([FromBody] [Required] CreateAppUser request)
        {
            // Only the identifier and its type are passed to SetRequest, not the whole request
            // object.
            diagnosticContext.SetRequest(new { request.PatientIdentifier, request.IdentifierType });
            
            var command = new CreateAppUserCommand(
                request.PatientIdentifier,
                (AppUserIdentifierType) request.IdentifierType,
                userSession.GetUserId());

            var result = await mediator.Send(command);

            if (result.HasError)
            {
                return new CreatedAppUserErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<CreateAppUserCommandErrorCode, CreatedAppUserErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            return new CreatedAppUserResponse(new CreatedAppUserIdentifier {Id = result.Model.Id},result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("get")]
        [ProducesResponseType(typeof(GetAppUserResponse), 200)]
        [ProducesResponseType(typeof(GetAppUserErrorResponse), 422)]
        public async Task<IActionResult> Get(
            [FromQuery] [Required] string patientIdentifier,
            [FromQuery] [Required] GetAppUserIdentifierType identifierType)
        {
            // Both values come from the query string, as in
            // appUsers.get?patientIdentifier=...&identifierType=..., and the same numeric enum
            // cast follows.
            diagnosticContext.SetRequest(new { patientIdentifier, identifierType });
            
            var command = new GetAppUserCommand(
                patientIdentifier,
                (AppUserIdentifierType) identifierType,
                userSession.GetUserId());

            var result = await mediator.Send(command);

            if (result.HasError)
            {
                return new GetAppUserErrorResponse(
                    result.Message,
                    result.Errors.ToErrorDetails<GetAppUserCommandErrorCode, GetAppUserErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            return new GetAppUserResponse(new GetAppUserIdentifier {Id = result.Model.Id},result.Message).ToHttpResponse();
        }
    }
}
