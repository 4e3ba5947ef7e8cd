/*
 * Exposes one POST action, guarded by the "public.communication.sms" policy, that sends a text
 * message for the signed-in user. The mobile number and text from the body, along with the session
 * user id, form a SendSmsCommand that is sent through MediatR. The handler's result decides the
 * reply: either a SendSmsErrorResponse, documented as 422, with the converted error codes, or a
 * SuccessResponse that holds only the handler's message.
 */
using System.Net;
using System.Threading.Tasks;
using AutoMapper;
using MediatR;
using SeldeZo.Contracts.Public.V1.Models.Communications.Sms;
using SeldeZo.Application.Services.Shared.Communications.Sms.Command.SendSms;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;

namespace SeldeZo.API.Controllers.Public.V1.Communications
{
    /// <summary>
    /// Public API for SMS.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/communications/sms.[Action]")]
    [ApiController]
    [SwaggerControllerName("communications/sms")]
    [ApiVersion("1")]
    [Authorize("public.communication.sms")]
    [ApiExplorerSettings(GroupName = "public")]
    public class SmsPublicController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the user id that is attached to each command this controller sends.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// Initializes a new instance of the <see cref="SmsPublicController"/> class.
        /// </summary>
        /// <param name="mediator">The mediator.</param>
        /// <param name="diagnosticContext">The diagnostic context.</param>
        /// <param name="mapper">The mapper.</param>
        /// <param name="userSession">The user session.</param>
        public SmsPublicController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        /// <summary>
        /// Sends an SMS.
        /// </summary>
        /// <param name="request">See <see cref="SendSms"/>.</param>
        /// <response code="200">See <see cref="SuccessResponse"/>.</response>
        /// <response code="422">See <see cref="SendSmsErrorResponse"/>.</response>
        [HttpPost]
        [ActionName("send")]
        [ProducesResponseType(typeof(SuccessResponse), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(SendSmsErrorResponse), (int)HttpStatusCode.UnprocessableEntity)]
        public async Task<IActionResult> SendSMS(SendSms request)
        {
            // The body is bound without [FromBody] because [ApiController] infers body binding for
            // complex parameters, and the user id comes from the session rather than the request.
            var smsSendResponse = await mediator.Send(new SendSmsCommand(
                request.MobileNumber,
                request.TextMessage,
                userSession.GetUserId()));

            if (smsSendResponse.HasError)
            {
                // SendSmsCommandErrorCode values are converted to the public SendSmsErrorCode
                // values, with "unknown_error" passed to the conversion, and the diagnostic
                // context is passed only on this path.
                return new SendSmsErrorResponse(
                    smsSendResponse.Message,
                    smsSendResponse.Errors.ToErrorDetails<SendSmsCommandErrorCode, SendSmsErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // On success the reply carries only the message, and nothing from the handler's model
            // reaches the client.
            return new SuccessResponse(smsSendResponse.Message).ToHttpResponse();
        }
    }
}
