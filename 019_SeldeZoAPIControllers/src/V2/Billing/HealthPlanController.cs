/*
 * Exposes a version 2 GET endpoint that returns one page of health plans for an organization. Each
 * call builds a ListHealthPlansQuery from the query string and the session's user id, then sends
 * it through MediatR. The paged application result is mapped to contract HealthPlan objects using
 * the map registered in BillingProfile. The result's HasError flag decides whether an error
 * wrapper or a success wrapper goes back.
 */
using API.Configuration.Helpers;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Billing.HealthPlan.Query.ListHealthPlans;
using SeldeZo.Contracts;
using SeldeZo.Contracts.V2.Models.Billing.HealthPlan;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace SeldeZo.API.Controllers.V2.Billing
{
    /// <summary>
    /// [Action] is replaced by the ActionName value, so the list action answers at
    /// api/v2/billing/healthPlans.list. The class-level policy applies to every action in the
    /// controller.
    /// </summary>
    [Route("api/v{version:apiVersion}/billing/healthPlans.[Action]")]
    [ApiController]
    [SwaggerControllerName("billing/healthPlans")]
    [ApiVersion("2")]
    [Authorize("billing.healthPlan.read")]
    public class HealthPlanController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<HealthPlanController> logger;
        private readonly IUserSession userSession;

        public HealthPlanController(IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper, ILogger<HealthPlanController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(HealthPlansResponse), 200)]
        [ProducesResponseType(typeof(HealthPlansErrorResponse), 422)]
        public async Task<IActionResult> ListHealthPlans(
                [Required][FromQuery]  int organizationId,           
                [FromQuery] PaginationParameters pagination)
        {
            // The contract pagination values are copied into the API.Pagination type the query
            // takes, and the caller's id from the session travels with the query.
            var result = await mediator.Send(new ListHealthPlansQuery(organizationId,
                new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize), userSession.GetUserId()));
            var data = mapper.Map<PagedModel<SeldeZo.Contracts.V2.Models.Billing.HealthPlan.HealthPlan>>(result.Model);

            // On error, the result's message and error list become details keyed by
            // ListHealthPlanErrorCode, which is the type declared for the 422 response, and the
            // diagnostic context is handed to that response.
            if (result.HasError)
            {
                return new HealthPlansErrorResponse(result.Message, result.Errors.ToErrorDetails<ListHealthPlanErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            return new HealthPlansResponse(
                  data, result.Message)
              .ToHttpResponse();
        }
    }
}
