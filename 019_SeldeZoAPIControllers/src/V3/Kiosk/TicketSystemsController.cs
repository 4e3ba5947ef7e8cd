/*
 * Exposes three kiosk endpoints under version 3, guarded by the "kiosk" authorization policy. They
 * create a ticket, read a computer's ticket system configuration and list a ticket system's
 * series. Each action builds a MediatR request and sends it, then checks HasError on the reply. On
 * error it builds a typed error response and writes it with the diagnostic context, which the
 * actions declare as status 422. Otherwise it maps the reply's Model through AutoMapper, using
 * TicketSystemProfile, into a contract type and wraps it in a success response with the service
 * message.
 */
using AutoMapper;
using SeldeZo.Application.Services.Kiosk.Command.CreateTicket;
using SeldeZo.Application.Services.Kiosk.Query.Obsolete.GetTicketSystemConfiguration;
using SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries;
using SeldeZo.Contracts.V3.Models.Kiosk;
using TicketLabel = SeldeZo.Contracts.V3.Models.Kiosk.TicketLabel;
using TicketSystemConfiguration = SeldeZo.Contracts.V3.Models.Kiosk.TicketSystemConfiguration;
using TicketSerie = SeldeZo.Contracts.V3.Models.Kiosk.TicketSerie;
using TicketSerieType = SeldeZo.Contracts.V3.Models.Kiosk.TicketSerieType;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using Microsoft.Extensions.Logging;

namespace SeldeZo.API.Controllers.V3.Kiosk
{
    /// <summary>
    /// The [Action] token is filled from each ActionName, so the info action resolves to GET
    /// api/v3/kiosk/ticketSystems.info?computerName=... with a dot between the controller path and
    /// the action.
    /// </summary>
    [Route("api/v{version:apiVersion}/kiosk/ticketSystems.[Action]")]
    [ApiController]
    [SwaggerControllerName("kiosk/ticketSystems")]
    [ApiVersion("3")]
    [Authorize(Policy = "kiosk")]
    public class TicketSystemsController : ControllerBase
    {
        private ILogger<TicketSystemsController> logger;
        /// <summary>
        /// Supplies the caller's user id, which CreateTicket adds to the command.
        /// </summary>
        private readonly IUserSession userSession;
        private IMapper mapper;
        private IMediator mediator;
        /// <summary>
        /// Used only on the error paths, where it is handed to ToHttpResponse.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;

        public TicketSystemsController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper,
            ILogger<TicketSystemsController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Creates a ticket.
        /// </summary>
        /// <param name="request">The create ticket request.</param>
        [HttpPost]
        [ActionName("createTicket")]
        [ProducesResponseType(typeof(CreateTicketResponse), 200)]
        [ProducesResponseType(typeof(CreateTicketErrorResponse), 422)]
        public async Task<IActionResult> CreateTicket([FromBody][Required] CreateTicket request)
        {
            // Every field comes from the request body except the user id, which is taken from the
            // session. A client therefore cannot set who created the ticket.
            var command = new CreateTicketCommand(request.TicketSystemId, request.TicketSerieId,
                                                  request.OrganizationId, request.PatientId,
                                                  request.AppointmentId, request.IsAutomaticAdmissionFlowTicket,
                                                  request.IsPriorityTicket, userSession.GetUserId());

            var response = await mediator.Send(command);
            // The service errors become error details typed by CreateTicketErrorCode, with
            // "unknown_error" passed as the extra argument.
            if (response.HasError)
                return new CreateTicketErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<CreateTicketErrorCode>("unknown_error")).ToHttpResponse(
                    diagnosticContext);

            // The created ticket model is mapped to the contract TicketLabel, which is the alias
            // at the top of this file.
            return new CreateTicketResponse(mapper.Map<TicketLabel>(response.Model), response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Gets the ticket system configuration for a computer.
        /// </summary>
        /// <param name="computerName">The computer name.</param>
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetTicketSystemConfigurationResponse), 200)]
        [ProducesResponseType(typeof(GetTicketSystemConfigurationErrorResponse), 422)]
        public async Task<IActionResult> GetTicketSystem([FromQuery][Required] string computerName)
        {
            // computerName is required from the query string and is passed unchanged to the
            // configuration query.
            var serviceResponse = await mediator.Send(new GetTicketSystemConfigurationQuery(computerName));

            if (serviceResponse.HasError)
                return new GetTicketSystemConfigurationErrorResponse(serviceResponse.Message,
                    serviceResponse.Errors.ToErrorDetails<GetTicketSystemConfigurationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            // TicketSystemConfiguration here is the contract alias, so the application model is
            // converted into the public shape before it is returned.
            var response = mapper.Map<TicketSystemConfiguration>(serviceResponse.Model);

            return new GetTicketSystemConfigurationResponse(response, serviceResponse.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets the ticket series from a ticket system.
        /// </summary>
        /// <param name="ticketSystemId">The ticket system identifier.</param>
        /// <param name="serieType">Type of the serie.</param>
        [HttpGet]
        [ActionName("listSeries")]
        [ProducesResponseType(typeof(TicketSeriesListResponse), 200)]
        [ProducesResponseType(typeof(TicketSeriesListErrorResponse), 422)]
        public async Task<IActionResult> ListTicketSeries([FromQuery][Required] int ticketSystemId, [FromQuery] TicketSerieType serieType = TicketSerieType.ALL)
        {
            // serieType defaults to TicketSerieType.ALL when the query omits it. The contract enum
            // is mapped to the application enum before the query is built, because
            // ListTicketSeriesQuery takes the application type.
            var serviceResponse = await mediator.Send(
                new ListTicketSeriesQuery(ticketSystemId, mapper.Map<SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries.TicketSerieType>(serieType))
                );

            if (serviceResponse.HasError)
                return new TicketSeriesListErrorResponse(serviceResponse.Message,
                    serviceResponse.Errors.ToErrorDetails<TicketSeriesListErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            // AutoMapper maps the list element by element with the TicketSerie map registered in
            // TicketSystemProfile.
            var response = mapper.Map<List<TicketSerie>>(serviceResponse.Model);

            return new TicketSeriesListResponse(response, serviceResponse.Message).ToHttpResponse();
        }
    }
}
