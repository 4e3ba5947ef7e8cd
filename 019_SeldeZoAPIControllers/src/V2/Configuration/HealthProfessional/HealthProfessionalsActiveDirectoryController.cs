/*
 * Exposes POST endpoints that add, remove and update the active directory entries of a health
 * professional user. Each one turns the request body into a MediatR command, passes the session
 * user's id as insertUser, and sends it. Every result is handled the same way. When HasError is
 * set, the action builds a typed error response from the handler's message and errors and writes
 * it with the Serilog diagnostic context. Otherwise it returns a SuccessResponse that carries the
 * handler's message. Update differs from the other two: it uses each entry's ModifiedFields list
 * to decide which of its values are sent as partial updates.
 */
using API.Configuration;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory;
using SeldeZo.Application.Services.HealthProfessional.Command.RemoveUserActiveDirectory;
using SeldeZo.Application.Services.HealthProfessional.Command.UpdateUserActiveDirectory;
using SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;

namespace SeldeZo.API.Controllers.V2.Configuration.HealthProfessional
{
    /// <summary>
    /// Operações de manutenção do diretório Ativo dos profissionais
    /// </summary>
    [Authorize("healthProfessional.manage")]
    [ApiVersion("2")]
    [Route("api/v{version:apiVersion}/configuration/healthProfessionals.activeDirectory.[Action]")]
    [ApiController]
    [SwaggerControllerName("configuration/healthProfessionals.activeDirectory")]
    public class HealthProfessionalsActiveDirectoryController : ControllerBase
    {
        /// <summary>
        /// Every action depends on this: it sends each command to its handler and returns the
        /// handler's result, including HasError, Message and Errors.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Passed to ToHttpResponse only on the error paths. Success responses are written without
        /// it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Used only by AddActiveDirectory to convert the contract configuration list into the
        /// command's configuration list. UpdateActiveDirectory builds its list by hand.
        /// </summary>
        private readonly IMapper mapper;
        private readonly ILogger<HealthProfessionalsActiveDirectoryController> logger;
        /// <summary>
        /// Supplies the acting user's id. Every command in this controller receives it as
        /// insertUser, including the removal.
        /// </summary>
        private readonly IUserSession userSession;
        public HealthProfessionalsActiveDirectoryController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<HealthProfessionalsActiveDirectoryController> logger,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Adiciona um active directory a um usuário
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("add")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddUserActiveDirectoryErrorResponse), 422)]
        public async Task<IActionResult> AddActiveDirectory(
            [FromBody][Required] AddUserActiveDirectory request)
        {
            // The contract configuration list is mapped into the command's own configuration type,
            // and the acting user id from the session is passed as insertUser, so the caller
            // cannot choose who is recorded as making the change.
            var response = await mediator.Send(
                new AddUserActiveDirectoryCommand(request.UserId,
                    mapper.Map<System.Collections.Generic.List<SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory.AddActiveDirectoryConfiguration>>
                    (source:request.ActiveDirectoryConfiguration),
                    insertUser: userSession.GetUserId()));
            // HasError alone decides between the two outcomes. The error branch returns the type
            // declared for 422, and the other branch returns the type declared for 200.
            if (response.HasError)
            {
                // Handler errors become details typed by AddUserActiveDirectoryErrorCode, with
                // unknown_error given as the default error code.
                return new AddUserActiveDirectoryErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<AddUserActiveDirectoryErrorCode>(
                        defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // On success the handler's message is passed back to the caller.
            return new SuccessResponse(response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Remove um active directory de um usuário
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("remove")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveUserActiveDirectoryErrorResponse), 422)]
        public async Task<IActionResult> RemoveActiveDirectory(
            [FromBody][Required] RemoveUserActiveDirectory request)
        {
            // The user id and the list of active directory ids are forwarded as received. The
            // session user is passed as insertUser even though this call removes entries.
            var response = await mediator.Send(
                new RemoveUserActiveDirectoryCommand(request.UserId, request.ActiveDirectoryIds,
                    insertUser: userSession.GetUserId()));
            if (response.HasError)
            {
                // Follows the same error conversion as add, but the details are typed by
                // RemoveUserActiveDirectoryErrorCode.
                return new RemoveUserActiveDirectoryErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<RemoveUserActiveDirectoryErrorCode>(
                        defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // Success also relays the handler's message here.
            return new SuccessResponse(response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Altera as configurações do active directory de um usuário
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("update")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateUserActiveDirectoryErrorResponse), 422)]
        public async Task<IActionResult> UpdateActiveDirectory(
            [FromBody][Required]UpdateUserActiveDirectory request)
        {
            // For each entry, a field whose property name appears in ModifiedFields becomes
            // DomainPartialUpdate.WithData(value), and an unlisted field is sent as plain null.
            // Take ModifiedFields ["SID"], SID "S-1" and Username "x": only SID is sent, as
            // WithData("S-1"), while LDAP and Username are null. A listed field whose value is
            // null still arrives wrapped as WithData(null), so it stays distinct from an omitted
            // field. ToList builds the whole list before the command is sent.
            var response = await mediator.Send(
                new UpdateUserActiveDirectoryCommand(request.UserId,
                    request.ActiveDirectoryConfigurations.Select(x => new SeldeZo.Application.Services.HealthProfessional.Command.UpdateUserActiveDirectory.UpdateActiveDirectoryConfiguration
                    {
                        ActiveDirectoryId = x.ActiveDirectoryId,
                        LDAP = x.ModifiedFields.Contains(nameof(x.LDAP)) ? DomainPartialUpdate.WithData(x.LDAP) : null,
                        SID = x.ModifiedFields.Contains(nameof(x.SID)) ? DomainPartialUpdate.WithData(x.SID) : null,
                        Username = x.ModifiedFields.Contains(nameof(x.Username)) ? DomainPartialUpdate.WithData(x.Username) : null
                    }).ToList(),
                    insertUser: userSession.GetUserId()));
            // Error and success handling match the other two actions.
            if (response.HasError)
            {
                // Error details for this action are typed by UpdateUserActiveDirectoryErrorCode,
                // with unknown_error as the default.
                return new UpdateUserActiveDirectoryErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<UpdateUserActiveDirectoryErrorCode>(
                        defaultError: "unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message)
                .ToHttpResponse();
        }        
    }
}
