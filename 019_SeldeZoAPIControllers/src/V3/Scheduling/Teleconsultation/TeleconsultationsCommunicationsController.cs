/*
 * Exposes two POST endpoints that turn a request body into a MediatR command about a
 * teleconsultation's communications and turn the service result back into an HTTP response. Create
 * converts the body's communication moment into the domain CommunicationStep through AutoMapper
 * and adds the caller's user id from the session. CreateEvent casts the body's state straight to
 * the domain TeleconsultationState and sends no user id. Both actions then branch the same way on
 * HasError: an ErrorResponse with converted error details and the diagnostic context, or a
 * SuccessResponse carrying the service message.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationCommunication;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationCommunicationEvent;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token is replaced by each action's ActionName, so the URLs end in
    /// "teleconsultations.communications.create" and
    /// "teleconsultations.communications.createEvent"; changing an ActionName changes the public
    /// route.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.communications.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.communications")]
    [ApiVersion("3")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsCommunicationsController : Controller
    {
        #region DI and ctor
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        /// <summary>
        /// Handed to ErrorResponse.ToHttpResponse on the error paths; the success paths do not use
        /// it.
        /// </summary>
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
        #endregion

        /// <summary>
        /// Create a Teleconsultation Communication
        /// </summary>
        /// <response code="200">When teleconsultation id and step parameter</response>
        [ActionName("create")]
        [HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Create(
            [FromBody, Required] CreateTeleconsultationCommunication request
        )
        {
            // AutoMapper needs a map configured from the contract's communication moment type to
            // CommunicationStep; if none is registered, Map throws when the request runs rather
            // than returning an error response.
            var response = await mediator.Send(
                new CreateTeleconsultationCommunicationCommand(
                    request.TeleconsultationId,
                    mapper.Map<CommunicationStep>(request.CommunicationMoment),
                    userSession.GetUserId()
                )
            );

            // Any service-reported failure goes down this branch, with the service message kept as
            // the top-level message and its error list converted to response details.
            if (response.HasError)
            {
                return new ErrorResponse(
                    response.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(response.Errors)
                ).ToHttpResponse(diagnosticContext);
            }

            // Only the service message is returned on success; no created identifier is part of
            // this response.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Create a Teleconsultation Communication Event
        /// </summary>
        /// <response code="200">When teleconsultation id and state type</response>
        [ActionName("createEvent")]
        [HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> CreateEvent(
            [FromBody, Required] CreateTeleconsultationCommunicationEvent request
        )
        {
            // The state is converted by a plain enum cast, not by the mapper, so it relies on the
            // contract and domain enums sharing numeric values; a number with no matching domain
            // member still casts without error and reaches the handler.
            var response = await mediator.Send(
                new CreateTeleconsultationCommunicationEventCommand(
                    request.TeleconsultationId,
                    (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationState)request.TeleconsultationState
                )
            );

            if (response.HasError)
            {
                return new ErrorResponse(
                    response.Message,
                    ServiceErrorResponseConverter.ToErrorDetails(response.Errors)
                ).ToHttpResponse(diagnosticContext);
            }

            // Same success shape as Create: the body carries just the service message.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
