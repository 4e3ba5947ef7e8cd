/*
 * Serves the teleconsultation video endpoints for adding a participant, listing a
 * teleconsultation's participants and getting a participant token. Each action builds a command or
 * query from the request, sends it through the mediator and checks HasError on the result. On
 * error it returns an ErrorResponse carrying the result's message and converted errors. On success
 * it wraps result.Model and result.Message in the action's response type. The contract-side
 * participant type is mapped to the domain enum before dispatch, so both enums must stay mappable
 * through the injected mapper.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AddTeleconsultationParticipant;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationVideoParticipants;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTwilioJwt;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using ParticipantType = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.ParticipantType;
using TeleconsultationVideoParticipant = SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationVideoParticipant;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token takes the ActionName value, so adding a participant is posted to
    /// api/v2/scheduling/teleconsultations.video.addParticipant.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.video.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.video")]
    [ApiVersion("2")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsVideoController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly IAppUserSession appUserSession;

        public TeleconsultationsVideoController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.appUserSession = appUserSession;
        }

        [HttpPost]
        [ActionName("addParticipant")]
        [ProducesResponseType(typeof(TeleconsultationParticipantTokenResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> AddParticipant([FromBody, Required] AddTeleconsultationParticipant request)
        {
            // The request carries the contract ParticipantType (the alias above), so the domain
            // enum is named in full here to map it into the form the command expects.
            var result = await mediator.Send(new AddTeleconsultationParticipantCommand(request.TeleconsultationId, request.ParticipantId, mapper.Map<SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.ParticipantType>(request.ParticipantType)));

            if (result.HasError)
            {
                // Only the error paths pass the diagnostic context to ToHttpResponse; the success
                // responses are built without it.
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(diagnosticContext);
            }

            // result.Model is passed straight into the token response with no mapping, unlike the
            // participant list below.
            return new TeleconsultationParticipantTokenResponse(result.Model, result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getParticipants")]
        [ProducesResponseType(typeof(TeleconsultationsVideoGetParticipantsResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetParticipants([FromQuery, Required] int teleconsultationId)
        {
            var result = await mediator.Send(new GetTeleconsultationVideoParticipantsQuery(teleconsultationId));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(diagnosticContext);
            }

            // The query's model is mapped into a list of contract TeleconsultationVideoParticipant
            // items, so any new field on either side needs matching mapper configuration.
            return new TeleconsultationsVideoGetParticipantsResponse(mapper.Map<List<TeleconsultationVideoParticipant>>(result.Model), result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getToken")]
        [ProducesResponseType(typeof(TeleconsultationsVideoGetTokenResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetToken([FromQuery, Required] ParticipantType tokenType, [FromQuery, Required] int participantId)
        {
            // The app user id is read from the current session before the query is built. It is
            // sent along with the participant id and the mapped token type.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();

            var result = await mediator.Send(new GetTwilioJwtQuery(participantId, mapper.Map<SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.ParticipantType>(tokenType), appUserId));

            if (result.HasError)
            {
                return new ErrorResponse(result.Message, ServiceErrorResponseConverter.ToErrorDetails(result.Errors)).ToHttpResponse(diagnosticContext);
            }

            return new TeleconsultationsVideoGetTokenResponse(result.Model, result.Message).ToHttpResponse();
        }
    }
}
