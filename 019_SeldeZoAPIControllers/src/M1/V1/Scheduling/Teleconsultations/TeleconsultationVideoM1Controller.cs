/*
 * Exposes HTTP endpoints that drive a video teleconsultation: adding a participant, issuing a room
 * token, switching the communication channel, and starting, ending or flagging a call as errored.
 * Except for token creation, each action first records a few request fields in the Serilog
 * diagnostic context. It then builds a MediatR command from the body, sometimes adding the
 * caller's user id from the session, and sends it. A result with HasError becomes an error
 * response whose errors pass through ToErrorDetails with the command's and the contract's
 * error-code types. Any other result becomes a success response carrying the result message.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddTeleconsultationParticipant;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ChangeCommunicationChannel;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateToken;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.EndCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ErrorCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.StartCall;
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

using AddTeleconsultationParticipant = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.AddTeleconsultationParticipant;

using ChangeTeleconsultationCommunicationChannel = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.ChangeTeleconsultationCommunicationChannel;

using CreateToken = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.CreateToken;

using CreatedToken = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.CreatedToken;

using EndCall = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.EndCall;

using StartCall = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.StartCall;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Teleconsultations
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so StartCall is served at
    /// api/v1/m1/scheduling/teleconsultations.video.startCall. The authorization policy named here
    /// applies to every action in the class.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/scheduling/teleconsultations.video.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.video")]
    [ApiVersion("1")]
    [ApiExplorerSettings(GroupName = "m1")]
    [Authorize("m1.scheduling.teleconsultation")]
    public class TeleconsultationVideoM1Controller : ControllerBase
    {
        /// <summary>
        /// These are injected once through the constructor and only read afterwards; none holds
        /// per-request data of its own.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly IUserSession userSession;

        public TeleconsultationVideoM1Controller(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("addParticipant")]
        [ProducesResponseType(typeof(AddTeleconsultationParticipantResponse), 200)]
        [ProducesResponseType(typeof(AddTeleconsultationParticipantErrorResponse), 422)]
        public async Task<IActionResult> AddParticipant([FromBody, Required] AddTeleconsultationParticipant request)
        {
            // Only the identifiers and participant type are attached to the request log context,
            // not the whole body.
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId,
                request.ParticipantId,
                request.ParticipantType
            });

            // The contract ParticipantType is converted to the domain enum through AutoMapper, so
            // this call depends on a mapping for that pair being configured.
            // ChangeCommunicationChannel uses a plain cast instead.
            var result = await this.mediator.Send(new AddTeleconsultationParticipantCommand(request.TeleconsultationId, request.ParticipantId, this.mapper.Map<SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.ParticipantType>(request.ParticipantType)));
            if (result.HasError)
            {
                // The error response is documented as 422. The command's error codes are converted
                // to the contract's codes, with "unknown_error" passed as the fallback argument.
                // The diagnostic context is handed to ToHttpResponse here, which the success path
                // does not do.
                return new AddTeleconsultationParticipantErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<AddTeleconsultationParticipantCommandErrorCode, AddTeleconsultationParticipantErrorCode>(
                        "unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // Only this action returns the command's model in its success body; the other actions
            // except CreateToken return just the message.
            return new AddTeleconsultationParticipantResponse(result.Model, result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("createToken")]
        [ProducesResponseType(typeof(CreateTokenResponse), 200)]
        public async Task<IActionResult> CreateToken([FromBody, Required] CreateToken createToken)
        {
            // Only the room id is forwarded, and no user id is attached. The command's model is
            // mapped to the CreatedToken contract before it is returned. HasError is not examined,
            // and only a 200 response is declared.
            var result = await this.mediator.Send(new CreateTokenCommand(createToken.RoomId));
            return new CreateTokenResponse(this.mapper.Map<CreatedToken>(result.Model), result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("changeCommunicationChannel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ChangeCommunicationChannelErrorResponse), 422)]
        public async Task<IActionResult> ChangeCommunicationChannel([FromBody, Required] ChangeTeleconsultationCommunicationChannel request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId,
                request.Channel,
            });

            // The cast converts by underlying numeric value, not by name. For example, a contract
            // value whose number is 2 becomes the domain member numbered 2, so both enums must
            // keep the same numbering. The caller's id from the session travels with the command.
            var result = await this.mediator.Send(new ChangeCommunicationChannelCommand(request.TeleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel)request.Channel, this.userSession.GetUserId()));
            if (result.HasError)
            {
                return new ChangeCommunicationChannelErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<ChangeCommunicationChannelCommandErrorCode, ChangeCommunicationChannelErrorCode>(
                        "unknown_error")).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("endCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(EndCallErrorResponse), 422)]
        public async Task<IActionResult> EndCall([FromBody, Required] EndCall request)
        {
            // Only the teleconsultation id is logged; the user id is not added to the diagnostic
            // context.
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId
            });

            // Ending a call passes the current session user along with the teleconsultation id.
            var result = await this.mediator.Send(new EndCallCommand(request.TeleconsultationId, this.userSession.GetUserId()));
            if (result.HasError)
            {
                return new EndCallErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<EndCallCommandErrorCode, EndCallErrorCode>(
                        "unknown_error")).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("setCallError")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SetCallErrorErrorResponse), 422)]
        public async Task<IActionResult> SetCallError([FromBody, Required] CallError request)
        {
            // The body type is CallError, but the command sent is ErrorCallCommand and the error
            // codes come from the SetCallError contract types.
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId
            });

            // Unlike StartCall and EndCall, this command carries no user id, only the
            // teleconsultation id.
            var result = await this.mediator.Send(new ErrorCallCommand(request.TeleconsultationId));
            if (result.HasError)
            {
                return new SetCallErrorErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<ErrorCallCommandErrorCode, SetCallErrorErrorCode>(
                        "unknown_error")).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("startCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(StartCallErrorResponse), 422)]
        public async Task<IActionResult> StartCall([FromBody, Required] StartCall request)
        {
            diagnosticContext.SetRequest(new
            {
                request.TeleconsultationId
            });

            // Starting a call sends the teleconsultation id together with the current session
            // user's id. It otherwise follows the same error and success handling as EndCall.
            var result = await this.mediator.Send(new StartCallCommand(request.TeleconsultationId, this.userSession.GetUserId()));
            if (result.HasError)
            {
                return new StartCallErrorResponse(result.Message,
                    result.Errors.ToErrorDetails<StartCallCommandErrorCode, StartCallErrorCode>(
                        "unknown_error")).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
    }
}
