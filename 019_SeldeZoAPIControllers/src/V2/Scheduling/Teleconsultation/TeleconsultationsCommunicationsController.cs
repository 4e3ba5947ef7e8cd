/*
 * Exposes two authorized POST endpoints that record teleconsultation communication activity
 * through MediatR. One creates a communication for a given moment; the other records an event tied
 * to a teleconsultation state. The create action converts the contract moment into the domain
 * CommunicationStep with AutoMapper and adds the session user id. The event action casts the
 * contract state straight to the domain enum and sends no user id. Both return a SuccessResponse
 * with the handler message, or an ErrorResponse built from the handler's errors and written with
 * the diagnostic context.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using FluentValidation;
using JetBrains.Annotations;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationCommunication;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationCommunicationEvent;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Apps.Models.Enums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using ErrorResponse = API.Responses.ErrorResponse;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation
{
    /// <summary>
    /// With [Action] filled from ActionName, the two endpoints end in ".create" and ".createEvent".
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.communications.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.communications")]
    [ApiVersion("2")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsCommunicationsController : Controller
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<TeleconsultationsCommunicationsController> logger;
        private readonly IUserSession userSession;

        public TeleconsultationsCommunicationsController(
            IMapper mapper,
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            ILogger<TeleconsultationsCommunicationsController> logger,
            IUserSession userSession
        )
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Create a teleconsultation communication at the request of the able participant
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Create([FromBody, Required] CreateTeleconsultationCommunication request)
        {
            // AutoMapper needs a registered map from the contract moment type to
            // CommunicationStep, or this call fails at run time; the session user id lets the
            // handler tell which participant made the request.
            var response = await mediator.Send(new CreateTeleconsultationCommunicationCommand(
                request.TeleconsultationId, mapper.Map<CommunicationStep>(request.CommunicationMoment),
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new ErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails(response.Errors)).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("createEvent")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> CreateEvent([FromBody, Required] CreateTeleconsultationCommunicationEvent request)
        {
            // The cast converts by numeric value, so the contract and domain TeleconsultationState
            // enums need matching values for each state; unlike create, no session user is passed.
            var response = await mediator.Send(new CreateTeleconsultationCommunicationEventCommand(
                request.TeleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState)request.TeleconsultationState));

            if (response.HasError)
            {
                // Identical to the create action: errors are converted into error details and
                // written with the diagnostic context.
                return new ErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails(response.Errors)).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
