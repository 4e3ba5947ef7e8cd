/*
 * Serves a GET endpoint that lists the organic units of an organization, sending a
 * ListOrganicUnitQuery through MediatR with the given OrganizationId. Failures are translated into
 * OrganicUnitErrorCode values, with "unknown_error" as the fallback, and returned as an
 * OrganicUnitErrorResponse along with the diagnostic context. On success, the result is mapped
 * into a list of contract OrganicUnit objects and wrapped with the query's message.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using SeldeZo.Contracts.Public.V1.Models.OrganicUnits;
using AutoMapper;
using API.Responses;
using SeldeZo.Application.Services.OrganicUnits.Query.ListOrganicUnit;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using Microsoft.Extensions.Logging;

namespace SeldeZo.API.Controllers.Public.V1.OrganicUnits
{
    /// <summary>
    /// The Info method is exposed under the action name list, so its URL is
    /// api/v1/public/organicUnit.list and not organicUnit.info.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/organicUnit.[Action]")]
    [ApiController]
    [SwaggerControllerName("organicUnit")]
    [ApiVersion("1")]
    [Authorize(Policy = "m1")]
    [ApiExplorerSettings(GroupName = "public")]
    public class OrganicUnitController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        private readonly IMapper mapper;
        private readonly ILogger<OrganicUnitController> logger;

        public OrganicUnitController(
            IMediator mediator, 
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<OrganicUnitController> logger
        )
        { 
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }

        /// <summary>
        /// Retrieve a list of all the available OrganicUnits.
        /// Given an OrganizationId returns a list of OrganicUnits with their name and identifiers.
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(OrganicUnitResponse), 200)]
        [ProducesResponseType(typeof(OrganicUnitResponse.OrganicUnitErrorResponse), 422)]
        public async Task<IActionResult> Info([FromQuery, Required]int OrganizationId)
        {
            diagnosticContext.SetRequest(new { OrganizationId });
            
            var response = await mediator.Send(
                new ListOrganicUnitQuery(OrganizationId));

            if (response.HasError)
            {
                return
                    new OrganicUnitResponse.OrganicUnitErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<ListOrganicUnitQueryErrorCode, OrganicUnitErrorCode>(
                            "unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // Mapping to List<OrganicUnit> applies the element map from OrganicUnitProfile to each
            // item of the model.
            return new OrganicUnitResponse(
                mapper.Map<List<OrganicUnit>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
