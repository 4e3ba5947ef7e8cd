/*
 * Exposes version 3 GET endpoints for health-professional fee payment slips, guarded by the
 * "healthProfessional.fee" policy. The first endpoint is a paged search of slip headers by a
 * required date range, with optional organization and person filters. The second lists the detail
 * lines of a single slip. Both build a MediatR query, send it, and map the model with AutoMapper
 * into contract types. Unlike the health professional controller, no user id is put into these
 * queries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.HealthProfessional.Fees.Query.ListPaymentSlipDetails;
using SeldeZo.Application.Services.HealthProfessional.Fees.Query.SearchPaymentSlipHeaders;
using SeldeZo.Contracts;
using SeldeZo.Contracts.V3.Models.HealthProfessionals.Fees;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using ListPaymentSlipDetail = SeldeZo.Contracts.V3.Models.HealthProfessionals.Fees.ListPaymentSlipDetail;

namespace SeldeZo.API.Controllers.V3.HealthProfessionals
{
    /// <summary>
    /// Produces paths such as api/v3/healthProfessionals/fees.searchPaymentSlipHeaders and
    /// api/v3/healthProfessionals/fees.listPaymentSlipDetails.
    /// </summary>
    [Route("api/v{version:apiVersion}/healthProfessionals/fees.[Action]")]
    [ApiController]
    [SwaggerControllerName("healthProfessionals/fees")]
    [ApiVersion("3")]
    [Authorize("healthProfessional.fee")]
    public class HealthProfessionalsFeesController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<HealthProfessionalsFeesController> logger;
        public HealthProfessionalsFeesController(IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<HealthProfessionalsFeesController> logger)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }

        [HttpGet]
        [ActionName("searchPaymentSlipHeaders")]
        [ProducesResponseType(typeof(SearchPaymentSlipHeadersResponse), 200)]
        [ProducesResponseType(typeof(SearchPaymentSlipHeadersErrorResponse), 422)]
        public async Task<IActionResult> SearchPaymentSlipHeaders(
            [FromQuery][Required] DateTime startDate,
            [FromQuery][Required] DateTime endDate,
            [FromQuery] int? organizationId,
            [FromQuery] int? personId,
            [FromQuery] PaginationParameters pagination)
        {
            // A missing organizationId or personId reaches the query as null, and the handler
            // decides how to treat it. The contract pagination is copied into the root
            // API.Pagination type by page number and size. The global:: prefix is needed because
            // inside the SeldeZo.API namespace a bare API.Pagination would resolve under
            // SeldeZo.API first.
            var query = new SearchPaymentSlipHeadersQuery(
                startDate: startDate, endDate: endDate, organizationId: organizationId, personId: personId,
                paginationParameters: new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize)
                );

            var response = await mediator.Send(query);

            // Errors are converted with SearchPaymentSlipHeadersErrorCode and "unknown_error" into
            // a response declared as 422.
            if (response.HasError)
                return new SearchPaymentSlipHeadersErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<SearchPaymentSlipHeadersErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SearchPaymentSlipHeadersResponse(mapper.Map<PagedModel<SearchPaymentSlipHeadersResult>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Only a 200 response type is declared for this action.
        /// </summary>
        [HttpGet]
        [ActionName("listPaymentSlipDetails")]
        [ProducesResponseType(typeof(ListPaymentSlipDetailsResponse), 200)]
        public async Task<IActionResult> ListPaymentSlipDetails(
            [FromQuery][Required] int paymentSlipId)
        {
            var query = new ListPaymentSlipDetailsQuery(paymentSlipId);

            var response = await mediator.Send(query);

            // The model is mapped into a list of the contract ListPaymentSlipDetail. The alias at
            // the top of the file pins that name to the contract type.
            return new ListPaymentSlipDetailsResponse(mapper
                .Map<List<ListPaymentSlipDetail>>(response.Model), response.Message)
                .ToHttpResponse();
        }
    }
}
