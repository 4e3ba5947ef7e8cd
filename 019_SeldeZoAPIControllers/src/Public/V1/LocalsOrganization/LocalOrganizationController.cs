/*
 * Serves a single GET endpoint that looks up one local organization by id, sending a
 * GetLocalOrganizationQuery through MediatR and turning the outcome into an HTTP response. On
 * failure, the query's error codes are translated into the contract's LocalOrganizationErrorCode
 * values, with "unknown_error" as the fallback, and written out together with the diagnostic
 * context. On success, AutoMapper converts the domain model into the public contract type using
 * LocalOrganizationProfile.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using SeldeZo.Contracts.Public.V1.Models.LocalsOrganization;
using AutoMapper;
using API.Responses;
using SeldeZo.Application.Services.LocalsOrganization.Query.GetLocalOrganization;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using Microsoft.Extensions.Logging;

namespace SeldeZo.API.Controllers.Public.V1.LocalsOrganization
{
    /// <summary>
    /// ASP.NET replaces the [Action] token with the ActionName value, so the Info action is served
    /// at api/v1/public/localOrganization.info.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/localOrganization.[Action]")]
    [ApiController]
    [SwaggerControllerName("localOrganization")]
    [ApiVersion("1")]
    [Authorize(Policy = "m1")]
    [ApiExplorerSettings(GroupName = "public")]
    public class LocalOrganizationController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        private readonly IMapper mapper;
        private readonly ILogger<LocalOrganizationController> logger;

        public LocalOrganizationController(
            IMediator mediator, 
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<LocalOrganizationController> logger
        )
        { 
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
        }

        /// <summary>
        /// Retrieve the information of a LocalsOrganization.
        /// Given an LocalsOrganization Id returns LocalsOrganization with its properties
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(LocalOrganizationResponse), 200)]
        [ProducesResponseType(typeof(LocalOrganizationResponse.LocalOrganizationErrorResponse), 422)]
        public async Task<IActionResult> Info([FromQuery, Required]int localId)
        {
            // The localId is attached to the diagnostic context before the query runs, so it is
            // recorded whichever branch returns.
            diagnosticContext.SetRequest(new { localId });
            
            var response = await mediator.Send(
                new GetLocalOrganizationQuery(localId));
            
            // Only the error branch passes diagnosticContext to ToHttpResponse; the success branch
            // does not pass it.
            if (response.HasError)
            {
                return
                    new LocalOrganizationResponse.LocalOrganizationErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<GetLocalOrganizationQueryErrorCode, LocalOrganizationErrorCode>(
                            "unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // The mapper call relies on the domain-to-contract map registered in
            // LocalOrganizationProfile.
            return new LocalOrganizationResponse(
                mapper.Map<LocalOrganization>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
