/*
 * Sends an email on behalf of callers that hold the extension policy. The posted subject, body
 * text and recipients go into a SendEmailCommand dispatched through MediatR. If the result reports
 * an error, its errors become typed error details in an error response. Otherwise a success
 * response carries the handler's message.
 */
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using API.Configuration.Helpers.Session;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Shared.Communications.Emails.Command.Obsolete.SendEmail;
using SeldeZo.Contracts.V2.Models.Shared.Communications;

namespace SeldeZo.API.Controllers.V2.Shared.Communications
{
    [Route("api/v{version:apiVersion}/shared/emails.[Action]")]
    [ApiController]
    [SwaggerControllerName("shared/emails")]
    [ApiVersion("2")]
    [Authorize("extension")]
    public class EmailsController : Controller
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<EmailsController> logger;

        public EmailsController(IMapper mapper, IMediator mediator, IDiagnosticContext diagnosticContext, ILogger<EmailsController> logger)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
        }

        /// <summary>
        /// Send mail
        /// </summary>
        /// <param name="request"></param>
        /// <returns>Email response</returns>
        [HttpPost]
        [ActionName("send")]
        [ProducesResponseType(typeof(SendEmailResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SendEmailErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> SendEmail([FromBody][Required] SendEmail request)
        {
            // With [ApiController], the [Required] body is checked by model validation before this
            // action runs, so a missing body never reaches this line.
            var result = await mediator.Send(new SendEmailCommand(request.Subject, request.Body, request.Recipients));

            if (result.HasError)
            {
                // "unknown_error" is passed as the default code when converting the result's
                // errors into SendEmailErrorCode details. The diagnostic context is handed over
                // only on this error path.
                return new SendEmailErrorResponse(result.Message, result.Errors.ToErrorDetails<SendEmailErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SendEmailResponse(result.Message)
                .ToHttpResponse();
        }
    }
}
