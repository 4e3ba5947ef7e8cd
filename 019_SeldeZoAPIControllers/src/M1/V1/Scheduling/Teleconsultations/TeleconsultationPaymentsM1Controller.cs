/*
 * Exposes M1 HTTP endpoints that report the payment state of an episode or of an appointment, each
 * identified by a Guid query parameter. Each action records its input on the diagnostic context
 * and sends a query through MediatR. It then either returns an error response with error codes
 * translated to the contract enum, or maps the query model with AutoMapper into the contract's
 * payment-state type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Pagination;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetAppointmentPaymentState;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEpisodePaymentState;
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using AppointmentPaymentStateResponse = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations.AppointmentPaymentStateResponse;
using EpisodePaymentState = SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEpisodePaymentState.EpisodePaymentState;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Teleconsultations
{
    /// <summary>
    /// Routes resolve like api/v1/m1/scheduling/teleconsultations.payments.getEpisodePaymentState
    /// and use the same policy as the files controller.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/scheduling/teleconsultations.payments.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.payments")]
    [ApiVersion("1")]
    [Authorize(Policy = "m1.scheduling.teleconsultation")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class TeleconsultationPaymentsM1Controller : Controller
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        
        public TeleconsultationPaymentsM1Controller(IMapper mapper, IMediator mediator, IDiagnosticContext diagnosticContext)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
        }

        [HttpGet]
        [ActionName("getEpisodePaymentState")]
        [ProducesResponseType(typeof(EpisodePaymentStateResponse), 200)]
        [ProducesResponseType(typeof(EpisodePaymentStateErrorResponse), 422)]
        public async Task<IActionResult> GetEpisodePaymentState(
            [FromQuery, Required] Guid pkEpisode)
        {
            // Logs the episode key before querying, so a failing request still carries it in the
            // log.
            diagnosticContext.SetRequest(new { pkEpisode });

            var queryResponse = await mediator.Send(
                new GetEpisodePaymentStateQuery(pkEpisode));

            // GetEpisodePaymentStateQueryErrorCode values are converted to the contract's
            // EpisodePaymentStateErrorCode, and only this path hands the diagnostic context to
            // ToHttpResponse.
            if (queryResponse.HasError)
                return new EpisodePaymentStateErrorResponse(queryResponse.Message, queryResponse.Errors.ToErrorDetails
                        <GetEpisodePaymentStateQueryErrorCode,
                            EpisodePaymentStateErrorCode>())
                    .ToHttpResponse(diagnosticContext);

            // The mapping target is written out in full because the using alias makes the bare
            // name EpisodePaymentState refer to the Application-layer type, not the contract type.
            return new EpisodePaymentStateResponse(mapper.Map<Contracts.M1.V1.Models.Scheduling.Teleconsultations.EpisodePaymentState>(queryResponse.Model),
                queryResponse.Message).ToHttpResponse();
        }

        
        /// <summary>
        /// Mirrors the episode action but is keyed by an appointment Guid. The bare name
        /// AppointmentPaymentStateResponse resolves to the contract type through the using alias.
        /// </summary>
        [HttpGet]
        [ActionName("getAppointmentPaymentState")]
        [ProducesResponseType(typeof(AppointmentPaymentStateResponse), 200)]
        [ProducesResponseType(typeof(AppointmentPaymentStateErrorResponse), 422)]
        public async Task<IActionResult> GetAppointmentPaymentState(
            [FromQuery, Required] Guid pkAppointment)
        {
            diagnosticContext.SetRequest(new { pkAppointment });

            var queryResponse = await mediator.Send(
                new GetAppointmentPaymentStateQuery(pkAppointment));

            if (queryResponse.HasError)
                return new AppointmentPaymentStateErrorResponse(queryResponse.Message, queryResponse.Errors.ToErrorDetails
                        <GetAppointmentPaymentStateQueryErrorCode,
                            AppointmentPaymentStateErrorCode>())
                    .ToHttpResponse(diagnosticContext);

            // The Map target is the contract AppointmentPaymentState, and the query's Message is
            // returned alongside the mapped model.
            return new AppointmentPaymentStateResponse(mapper.Map<Contracts.M1.V1.Models.Scheduling.Teleconsultations.AppointmentPaymentState>(queryResponse.Model),
                queryResponse.Message).ToHttpResponse();
        }
    }
}
