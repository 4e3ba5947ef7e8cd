/*
 * Exposes two read-only kiosk endpoints: one returns a ticket system's configuration for a
 * computer name, and one lists a ticket system's series. Both actions follow the same path. They
 * build an application query, send it through MediatR and check HasError on the result. On error
 * they wrap Message and Errors in an error response and pass the diagnostic context along. On
 * success they map Model to the contract type with AutoMapper and return it with Message. The
 * controller keeps no state between requests beyond its injected services.
 */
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
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so the routes are, for example,
    /// api/v2/kiosk/ticketSystems.configuration.info and
    /// api/v2/kiosk/ticketSystems.configuration.listSeries.
    /// </summary>
    [Route("api/v{version:apiVersion}/kiosk/ticketSystems.configuration.[Action]")]
    [ApiController]
    [SwaggerControllerName("kiosk/ticketSystems.configuration")]
    [ApiVersion("2")]
    [Authorize("kiosk")]
    public class TicketSystemsConfigurationController : ControllerBase
    {
        private IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;

        private IMapper mapper;

        private readonly ILogger<TicketSystemsConfigurationController> logger;

        public TicketSystemsConfigurationController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<TicketSystemsConfigurationController> logger)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }

        /// <summary>
        /// Get TicketSystem information
        /// </summary>
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetTicketSystemConfigurationResponse), 200)]
        [ProducesResponseType(typeof(GetTicketSystemConfigurationErrorResponse), 422)]
        public async Task<IActionResult> GetTicketSystem([FromQuery][Required] string computerName)
        {
            // With [ApiController], a missing computerName fails model validation and gets an
            // automatic 400 response before this line runs, so the query never receives an absent
            // value.
            var response = await mediator.Send(new SeldeZo.Application.Services.Kiosk.Query.Obsolete.GetTicketSystemConfiguration.GetTicketSystemConfigurationQuery(computerName));

            // Model is read before the error check but is used only on the success path.
            var model = response.Model;

            if (response.HasError)
            {
                // Error codes are turned into details typed by
                // GetTicketSystemConfigurationErrorCode, with "unknown_error" passed as the
                // fallback code. Only the error path hands the diagnostic context to
                // ToHttpResponse.
                return new GetTicketSystemConfigurationErrorResponse(
                    message: response.Message,
                    errors: response.Errors.ToErrorDetails<GetTicketSystemConfigurationErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The application configuration becomes the contract TicketSystemConfiguration through
            // the map registered in TicketSystemProfile.
            return new GetTicketSystemConfigurationResponse(
                data: mapper.Map<TicketSystemConfiguration>(model),
                message: response.Message).ToHttpResponse();
        }

        /// <summary>
        /// List ticketSystem ticketSeries
        /// </summary>
        [HttpGet]
        [ActionName("listSeries")]
        [ProducesResponseType(typeof(TicketSeriesListResponse), 200)]
        [ProducesResponseType(typeof(TicketSeriesListErrorResponse), 422)]
        public async Task<IActionResult> ListTicketSeries([FromQuery][Required] int ticketSystemId, [FromQuery] TicketSerieType serieType = TicketSerieType.ALL)
        {
            // When serieType is omitted, the query lists all series. The contract enum is
            // converted to the application enum by the mapper before sending.
            var response = await mediator.Send(new SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries.ListTicketSeriesQuery(
                ticketSystemId,
                mapper.Map<SeldeZo.Application.Services.Kiosk.Query.Obsolete.ListTicketSeries.TicketSerieType>(serieType)
            ));

            var model = response.Model;

            // This uses the same error shape as the info action, but the codes are typed by
            // TicketSeriesListErrorCode.
            if (response.HasError)
            {
                return new TicketSeriesListErrorResponse(
                    message: response.Message,
                    errors: response.Errors.ToErrorDetails<TicketSeriesListErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // AutoMapper maps the result collection element by element into a List of contract
            // TicketSerie, using the TicketSerie map from TicketSystemProfile.
            return new TicketSeriesListResponse(
                data: mapper.Map<System.Collections.Generic.List<TicketSerie>>(model),
                message: response.Message).ToHttpResponse();
        }
    }
}
