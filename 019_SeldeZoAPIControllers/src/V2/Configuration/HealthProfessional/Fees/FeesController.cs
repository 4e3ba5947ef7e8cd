/*
 * Serves two version 2 GET endpoints over health professional fee payment slips. One is a paged
 * search of slip headers within a date range, optionally narrowed by organization and person; the
 * other lists the detail lines of a single slip. Both actions send a MediatR query, map the
 * application result into contract models with the maps registered in FeesProfile, and wrap it in
 * a response type. Only the header search checks HasError and has a separate error response.
 */
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.Fees;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using SeldeZo.Application.Services.HealthProfessional.Fees.Query.SearchPaymentSlipHeaders;
using SeldeZo.Contracts;
using SeldeZo.Application.Services.HealthProfessional.Fees.Query.ListPaymentSlipDetails;

namespace SeldeZo.API.Controllers.V2.Configuration.HealthProfessional.Fees
{
    /// <summary>
    /// Actions answer at api/v2/configuration/healthProfessionals.fees.searchPaymentSlipHeaders and
    /// api/v2/configuration/healthProfessionals.fees.listPaymentSlipDetails, both under the
    /// healthProfessional.fee policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/configuration/healthProfessionals.fees.[Action]")]
    [ApiController]
    [SwaggerControllerName("configuration/healthProfessionals.fees")]
    [ApiVersion("2")]
    [Authorize("healthProfessional.fee")]
    public class FeesController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<FeesController> logger;

        public FeesController(IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper, ILogger<FeesController> logger)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }

        /// <summary>
        /// startDate and endDate must be supplied. organizationId and personId are nullable, so an
        /// omitted value reaches the query as null rather than 0.
        /// </summary>
        [HttpGet]
        [ActionName("searchPaymentSlipHeaders")]
        [ProducesResponseType(typeof(SearchPaymentSlipHeadersResponse), 200)]
        [ProducesResponseType(typeof(SearchPaymentSlipHeadersErrorResponse), 422)]
        public async Task<IActionResult> SearchPaymentSlipHeaders(
                [Required][FromQuery] DateTime startDate,
                [Required][FromQuery] DateTime endDate,
                [FromQuery] int? organizationId,
                [FromQuery] int? personId,
                [FromQuery] PaginationParameters pagination)
        {
            // The contract pagination type is converted into the API.Pagination type the query
            // expects; global:: is needed because the API namespace also appears under
            // SeldeZo.API.
            var result = await mediator.Send(new SearchPaymentSlipHeadersQuery(startDate, endDate, organizationId, personId,
                new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize)));

            // Failures become error details keyed by SearchPaymentSlipHeadersErrorCode, which is
            // declared as the 422 response type.
            if (result.HasError)
            {
                return new SearchPaymentSlipHeadersErrorResponse(result.Message, result.Errors.ToErrorDetails<SearchPaymentSlipHeadersErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            // The query's Model is mapped into a PagedModel of contract
            // SearchPaymentSlipHeadersResult and sent with the query's message.
            return new SearchPaymentSlipHeadersResponse(
                mapper.Map<PagedModel<SearchPaymentSlipHeadersResult>>(result.Model), result.Message)
            .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listPaymentSlipDetails")]
        [ProducesResponseType(typeof(ListPaymentSlipDetailsResponse), 200)]
        public async Task<IActionResult> ListPaymentSlipDetails(
                [Required][FromQuery] int paymentSlipId)
        {
            // This action builds only the success response: the query's Model is mapped to a list
            // of contract ListPaymentSlipDetail and sent with its Message.
            var result = await mediator.Send(new ListPaymentSlipDetailsQuery(paymentSlipId));
            return new ListPaymentSlipDetailsResponse(
                mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.Fees.ListPaymentSlipDetail>>(result.Model), result.Message)
            .ToHttpResponse();
        }
    }
}
