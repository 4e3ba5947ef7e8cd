/*
 * Exposes HTTP endpoints for video teleconsultations that add a participant, list a consultation's
 * participants and issue a participant token. Each action turns its input into a MediatR command
 * or query, sends it, and converts the service response. If HasError is set, it returns an
 * ErrorResponse built from the message and errors; otherwise it wraps Model and Message in that
 * action's success type. Contract enums and models are converted to and from domain types with
 * AutoMapper.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AddTeleconsultationParticipant;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideoParticipants;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTwilioJwt;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using Serilog;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation
{
    /// <summary>
    /// Controller for video teleconsultations
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.video.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.video")]
    [ApiVersion("3")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsVideoController : ControllerBase
    {
        /// <summary>
        /// Every action uses this to dispatch its command or query; no handler is called directly.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Only the error paths use this, passing it to the ErrorResponse conversion.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Converts contract ParticipantType values to the domain enum on the way in, and domain
        /// participant models to contract models on the way out.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// Only GetToken uses this, to look up the current user's id.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        public TeleconsultationsVideoController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        /// Add a new participant for the teleconsultation
        /// </summary>
        /// <param name="request">Participant Information</param>
        /// <returns>Participant token</returns>
        [HttpPost]
        [ActionName("addParticipant")]
        [ProducesResponseType(typeof(TeleconsultationParticipantTokenResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> AddParticipant([FromBody][Required] AddTeleconsultationParticipant request)
        {
            // The contract ParticipantType is not handed to the command as is; it is first mapped
            // to the domain enum of the same name.
            var serviceResponse = await mediator.Send(new AddTeleconsultationParticipantCommand(request.TeleconsultationId, request.ParticipantId, mapper.Map<SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.ParticipantType>(request.ParticipantType)));
            // Errors from the command short-circuit here, so the token response below is built
            // only from a successful result.
            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);

            // On success, the command's Model is the participant token that is returned to the
            // caller.
            return new TeleconsultationParticipantTokenResponse(serviceResponse.Model, serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get Participants from a teleconsultation
        /// </summary>
        /// <returns>Participant list</returns>
        [HttpGet]
        [ActionName("getParticipants")]
        [ProducesResponseType(typeof(TeleconsultationsVideoGetParticipantsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetParticipants([FromQuery][Required] int teleconsultationId)
        {
            // Only the id is sent; the query returns the participants as domain models.
            var serviceResponse = await mediator.Send(new GetTeleconsultationVideoParticipantsQuery(teleconsultationId));
            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);

            // The query's Model is mapped into a list of contract participant models, so domain
            // types never appear in the response body.
            return new TeleconsultationsVideoGetParticipantsResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationVideoParticipant>>(serviceResponse.Model), serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Returns a token for a given participant
        /// </summary>
        [HttpGet]
        [ActionName("getToken")]
        [ProducesResponseType(typeof(TeleconsultationsVideoGetTokenResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetToken([FromQuery][Required] ParticipantType tokenType, [FromQuery][Required] int participantId)
        {
            // Whatever the session lookup yields is passed unchanged to the token query, together
            // with the participant id and type.
            var user = await appUserSession.TryGetAppUserIdAsync();
            // This uses the same contract-to-domain enum mapping as AddParticipant, here for the
            // requested token type.
            var serviceResponse = await mediator.Send(new GetTwilioJwtQuery(participantId, mapper.Map<SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.ParticipantType>(tokenType), user));
            if (serviceResponse.HasError)
                return new ErrorResponse(serviceResponse.Message, serviceResponse.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);

            // On success, the query's Model becomes the token in the response, and Message is
            // carried along.
            return new TeleconsultationsVideoGetTokenResponse(serviceResponse.Model, serviceResponse.Message).ToHttpResponse();
        }
    }
}
