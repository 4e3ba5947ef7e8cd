/*
 * Lets a caller grant or withdraw profiles for a user account through two version 2 POST endpoints
 * under the healthProfessional.manage policy. Each action reads a UserId and a list of ProfileIds
 * from the JSON body, adds the acting user's id from the session, and sends an add or remove
 * command through MediatR. The two actions mirror each other. On HasError they return an error
 * response with details typed by their own error-code enum; otherwise they return a
 * SuccessResponse carrying only the command's message.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using MediatR;
using SeldeZo.Application.Services.HealthProfessional.Command.AddUserProfiles;
using SeldeZo.Application.Services.HealthProfessional.Command.RemoveUserProfiles;
using SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.V2.Configuration.HealthProfessional
{
    /// <summary>
    /// Routes resolve to api/v2/configuration/healthProfessionals.userProfiles.add and
    /// api/v2/configuration/healthProfessionals.userProfiles.remove.
    /// </summary>
    [Route("api/v{version:apiVersion}/configuration/healthProfessionals.userProfiles.[Action]")]
    [ApiController]
    [SwaggerControllerName("configuration/healthProfessionals.userProfiles")]
    [ApiVersion("2")]
    [Authorize("healthProfessional.manage")]
    public class HealthProfessionalsUsersProfilesController : ControllerBase

    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<HealthProfessionalsUsersProfilesController> logger;
        private readonly IUserSession userSession;

        public HealthProfessionalsUsersProfilesController(IMediator mediator,
            IDiagnosticContext diagnosticContext,
            ILogger<HealthProfessionalsUsersProfilesController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("add")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddUserProfilesErrorResponse), 422)]
        public async Task<IActionResult> AddUserProfiles([Required][FromBody] AddUserProfiles request)
        {
            // Request fields go straight into the command with no mapping step, and the session
            // user id identifies who made the change.
            var result = await mediator.Send(new AddUserProfilesCommand(request.UserId, request.ProfileIds, userSession.GetUserId()));

            if (result.HasError)
            {
                return new AddUserProfilesErrorResponse(result.Message, result.Errors.ToErrorDetails<AddUserProfilesErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("remove")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveUserProfilesErrorResponse), 422)]
        public async Task<IActionResult> RemoveUserProfiles([Required][FromBody] RemoveUserProfiles request)
        {
            // Follows the same flow as the add action, except that RemoveUserProfilesErrorCode
            // types the error details.
            var result = await mediator.Send(new RemoveUserProfilesCommand(request.UserId, request.ProfileIds, userSession.GetUserId()));

            if (result.HasError)
            {
                return new RemoveUserProfilesErrorResponse(result.Message, result.Errors.ToErrorDetails<RemoveUserProfilesErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }    
    }
}
