/*
 * Exposes the kiosk endpoint that creates a ticket on a ticket system. The body's identifiers and
 * flags are copied into an application command together with the current user's id from the
 * session. The command is sent through MediatR, and on success the result is returned as a
 * contract ticket label. Failures become an error response that carries Message, typed error
 * details and the diagnostic context.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Contracts.V2.Models.Kiosk;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;

namespace SeldeZo.API.Controllers.V2.Kiosk
{
    [Route("api/v{version:apiVersion}/kiosk/ticketSystems.[Action]")]
    [ApiController]
    [SwaggerControllerName("kiosk/ticketSystems")]
    [ApiVersion("2")]
    [Authorize("kiosk")]
    public class TicketSystemsController : ControllerBase
    {
        private IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;

        private IMapper mapper;

        private readonly ILogger<TicketSystemsController> logger;
        /// <summary>
        /// The session supplies the user id for the command, so the caller's identity comes from
        /// the authenticated session rather than from the request body.
        /// </summary>
        private readonly IUserSession userSession;
        
        public TicketSystemsController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<TicketSystemsController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Create a ticket on an existing ticket system
        /// </summary>
        /// <returns>Ticket label</returns>
        [HttpPost]
        [ActionName("createTicket")]
        [ProducesResponseType(typeof(CreateTicketResponse), 200)]
        [ProducesResponseType(typeof(CreateTicketErrorResponse), 422)]
        public async Task<IActionResult> CreateTicket([FromBody][Required] CreateTicket request)
        {
            // Argument order matters because the command takes its values by position: system,
            // series, organization, patient, appointment, the two flags, then the session user id.
            var response = await mediator.Send(new SeldeZo.Application.Services.Kiosk.Command.CreateTicket.CreateTicketCommand(
                request.TicketSystemId,
                request.TicketSerieId,
                request.OrganizationId,
                request.PatientId,
                request.AppointmentId,
                request.IsAutomaticAdmissionFlowTicket,
                request.IsPriorityTicket,
                userSession.GetUserId()
            ));

            var model = response.Model;

            // On failure, nothing from Model is returned; the error codes are typed by
            // CreateTicketErrorCode, with "unknown_error" as the fallback.
            if (response.HasError)
            {
                return new CreateTicketErrorResponse(
                    message: response.Message,
                    errors: response.Errors.ToErrorDetails<CreateTicketErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The command result is mapped to the contract TicketLabel through
            // TicketSystemProfile's map and returned as the ticket label.
            return new CreateTicketResponse(
                data: mapper.Map<TicketLabel>(model),
                message: response.Message).ToHttpResponse();
        }
    }
}
