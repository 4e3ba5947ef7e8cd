/*
 * Exposes one POST action that sends an email for the signed-in user, guarded by the
 * "public.communication.email" authorization policy. The action puts the address, subject and
 * body, along with the session user id, into a SendEmailCommand, sends it through MediatR and
 * turns the handler's result into an HTTP reply. A failed result becomes a SendEmailErrorResponse,
 * documented as 422, and a successful one carries only the handler's message, with no model.
 */
using System.Net;
using System.Threading.Tasks;
using AutoMapper;
using MediatR;
using SeldeZo.Contracts.Public.V1.Models.Communications.Email;
using SeldeZo.Application.Services.Shared.Communications.Emails.Command.SendEmail;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;

namespace SeldeZo.API.Controllers.Public.V1.Communications
{
    /// <summary>
    /// Public API for Email.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/communications/email.[Action]")]
    [ApiController]
    [SwaggerControllerName("communications/email")]
    [ApiVersion("1")]
    [Authorize("public.communication.email")]
    [ApiExplorerSettings(GroupName = "public")]
    public class EmailPublicController : ControllerBase
    {
        private readonly IMapper mapper;
        /// <summary>
        /// Sends the command to the handler registered for SendEmailCommand.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Used only when the error response is written.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the user id that is attached to the command.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// Initializes a new instance of the <see cref="EmailPublicController"/> class.
        /// </summary>
        /// <param name="mediator">The mediator.</param>
        /// <param name="diagnosticContext">The diagnostic context.</param>
        /// <param name="mapper">The mapper.</param>
        /// <param name="userSession">The user session.</param>
        public EmailPublicController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        /// <summary>
        /// Sends an email.
        /// </summary>
        /// <param name="request">See <see cref="SendEmail"/>.</param>
        /// <response code="200">See <see cref="SuccessResponse"/>.</response>
        /// <response code="422">See <see cref="SendEmailErrorResponse"/>.</response>
        [HttpPost]
        [ActionName("send")]
        [ProducesResponseType(typeof(SuccessResponse), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(SendEmailErrorResponse), (int)HttpStatusCode.UnprocessableEntity)]
        public async Task<IActionResult> SendEmail(SendEmail request)
        {
            // Because the controller has [ApiController], the complex request parameter is bound
            // from the body even without [FromBody].
            var smsSendResponse = await mediator.Send(new SendEmailCommand(
                request.EmailAddress,
                request.Subject,
                request.BodyMessage,
                userSession.GetUserId()
                ));

            if (smsSendResponse.HasError)
            {
                // SendEmailCommandErrorCode values are converted to the public SendEmailErrorCode
                // values, and "unknown_error" is passed to that conversion.
                return new SendEmailErrorResponse(
                    smsSendResponse.Message,
                    smsSendResponse.Errors.ToErrorDetails<SendEmailCommandErrorCode, SendEmailErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(smsSendResponse.Message).ToHttpResponse();
        }
    }
}
