using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Pagination;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Billing.HealthPlan.Query.ListFinancialEntities;
using SeldeZo.Contracts;
using SeldeZo.Contracts.V3.Models.Billing.FinancialEntities;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.V3.Billing
{
    /// <summary>
    /// Needs the billing.financialEntity.read policy; this controller takes no user session, so the
    /// query carries no user id.
    /// </summary>
    [Authorize("billing.financialEntity.read")]
    [Route("api/v{version:apiVersion}/billing/financialEntities.[Action]")]
    [ApiVersion("3")]
    [ApiController]
    [SwaggerControllerName("billing/financialEntities")]
    public class FinancialEntitiesController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<FinancialEntitiesController> logger;
        
        /// <summary>
        /// Initializes a new instance of <see cref="FinancialEntitiesController"/>
        /// </summary>
        /// <param name="mediator">Mediator provides the request/response of controller and service</param>
        /// <param name="diagnosticContext">Enables collection of diagnostic data</param>
        /// <param name="mapper">A configuration-hungry object-object mapper</param>
        /// <param name="logger">Logging diagnostic messages </param>
        public FinancialEntitiesController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper,
            ILogger<FinancialEntitiesController> logger)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }
        
        /// <summary>
        /// List financing entities based on a code.
        /// </summary>
        /// <param name="externalCode">Records with a specified external code. Query use like method: startswith'</param>
        /// <param name="pagination">Pagination params</param>
        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(FinancialEntitiesListResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> Searchentities([FromQuery] string externalCode, [FromQuery] SeldeZo.Contracts.PaginationParameters pagination)
        {
            // The contract pagination type is rebuilt as the internal API.Pagination type, copying
            // only page number and page size; the global:: prefix is needed because both
            // namespaces define PaginationParameters.
            var serviceResponse = await mediator.Send(new ListFinancialEntitiesQuery(externalCode, new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize)));
            
            // The service response is never checked for errors; the paged model is mapped as
            // returned, so only a 200 shape is declared for this action.
            var request = mapper.Map<global::API.Pagination.PagedModel<FinancialEntity>, SeldeZo.Contracts.PagedModel<SearchFinancialEntity>>(serviceResponse.Model);
            
            // The mapped page and the service message form the body.
            return ApiResponseExtensions.ToHttpResponse(
                new FinancialEntitiesListResponse(request, serviceResponse.Message));
        }
    }
}
