/*
 * Exposes one GET endpoint that searches financial entities by external code, one page at a time.
 * The action copies the contract pagination values into the application's own pagination type and
 * sends a ListFinancialEntitiesQuery through MediatR. It then maps the returned paged model to the
 * contract page type with AutoMapper and wraps it, with the handler's message, in a list response.
 * Callers need the billing.financialEntity.read policy.
 */
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Contracts.V2.Models.Scheduling;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Billing.HealthPlan.Query.ListFinancialEntities;
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace SeldeZo.API.Controllers.V2.Scheduling
{
    /// <summary>
    /// The [Action] token takes the ActionName value, so the search is served at
    /// .../scheduling/financialEntities.searchEntities and not under the method name.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/financialEntities.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/financialEntities")]
    [ApiVersion("2")]
    [Authorize("billing.financialEntity.read")]
    public class FinancialEntitiesController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<FinancialEntitiesController> logger;

        public FinancialEntitiesController(IMediator mediator, IDiagnosticContext diagnosticContext,
            IMapper mapper, ILogger<FinancialEntitiesController> logger)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }

        /// <summary>
        /// Search entities
        /// </summary>
        /// <param name="externalCode"></param>
        /// <param name="pagination"></param>
        /// <returns>Entities list response</returns>
        [HttpGet]
        [ActionName("searchEntities")]
        [ProducesResponseType(typeof(FinancialEntitiesListResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> Searchentities([FromQuery] string externalCode, [FromQuery] Contracts.PaginationParameters pagination)
        {
           // Page number and size are copied field by field from the query-string contract type
           // into the application's PaginationParameters, which the query expects.
           var result = await mediator.Send(new ListFinancialEntitiesQuery(externalCode, new global::API.Pagination.PaginationParameters(
                    pagination.PageNumber, pagination.PageSize)));

            // This needs a map between the two paged types in an AutoMapper profile, because
            // AutoMapper throws at runtime when a requested map is not configured.
            var pageResult = mapper.Map<global::API.Pagination.PagedModel<FinancialEntity>, Contracts.PagedModel<SearchFinancialEntity>>(result.Model);
            
            return new FinancialEntitiesListResponse(pageResult, result.Message).ToHttpResponse();
        }
    }
}
