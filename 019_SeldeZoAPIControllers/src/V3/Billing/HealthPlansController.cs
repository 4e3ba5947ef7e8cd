using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Pagination;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Billing.HealthPlan.Query.ListHealthPlans;
using SeldeZo.Contracts;
using SeldeZo.Contracts.V3.Models.Billing.HealthPlans;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.V3.Billing
{
    /// <summary>
    /// Needs the billing.healthPlan.read policy; the query is also scoped to the calling user taken
    /// from the session.
    /// </summary>
    [Authorize("billing.healthPlan.read")]
    [Route("api/v{version:apiVersion}/billing/healthPlans.[Action]")]
    [ApiVersion("3")]
    [ApiController]
    [SwaggerControllerName("billing/healthPlans")]
    public class HealthPlansController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<HealthPlansController> logger;
        private readonly IUserSession userSession;
        
        /// <summary>
        /// Initializes a new instance of <see cref="HealthPlansController"/>
        /// </summary>
        /// <param name="mediator">Mediator provides the request/response of controller and service</param>
        /// <param name="diagnosticContext">Enables collection of diagnostic data</param>
        /// <param name="mapper">A configuration-hungry object-object mapper</param>
        /// <param name="logger">Logging diagnostic messages </param>
        /// <param name="userSession">Currently user information</param>
        public HealthPlansController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper,
            ILogger<HealthPlansController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }
        
        /// <summary>
        /// List health plans related to an authenticated user.
        /// </summary>
        /// <param name="organizationId">Service Provider Organization Identifier: Authentication needs to identify the client organization, and must be indicated in all requests, the identifier of the service provider must be equal to the one configured when registering in the healthplan service</param>
        /// <param name="pagination">Pagination params</param>
        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(HealthPlansResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(HealthPlansErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListHealthPlans([FromQuery] [Required] int organizationId, [FromQuery] SeldeZo.Contracts.PaginationParameters pagination)
        {
            // Page number and page size are copied into the internal pagination type, as in the
            // financial entities list, together with the organization and user id.
            var serviceResponse = await mediator.Send(new ListHealthPlansQuery(organizationId, new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize), userSession.GetUserId()));

            // The mapping runs before the error check, so it also runs on failed responses; both
            // source and target types are fully qualified because each side defines its own
            // HealthPlan.
            var request = mapper.Map<global::API.Pagination.PagedModel<SeldeZo.Application.Services.Billing.HealthPlan.Query.ListHealthPlans.HealthPlan>, SeldeZo.Contracts.PagedModel<SeldeZo.Contracts.V3.Models.Billing.HealthPlans.HealthPlan>>(serviceResponse.Model);

            // Only after mapping are errors checked; a failing query returns the 422 shape with
            // ListHealthPlanErrorCode values and unknown_error as the fallback.
            if (serviceResponse.HasError)
            {
                return ApiResponseExtensions.ToHttpResponse(
                    new HealthPlansErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter
                        .ToErrorDetails<ListHealthPlanErrorCode>(serviceResponse.Errors, "unknown_error")), diagnosticContext);
            }
                
            // The mapped page is used only on the success path.
            return ApiResponseExtensions.ToHttpResponse(new HealthPlansResponse(request, serviceResponse.Message));
        }
    }
}
