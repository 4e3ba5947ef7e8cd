/*
 * Serves a read-only search of health professionals by organization and license number under the
 * "ds" API group, and requires the ds.healthProfessional.read policy. The action turns
 * query-string values into a SearchPersonQuery and sends it through MediatR. On failure it turns
 * the result's errors into a SearchPersonErrorResponse. On success it uses AutoMapper to map the
 * paged result into the contract's paged model and wraps it in a SearchPersonResponse. The map for
 * individual items comes from HealthProfessionalsProfile.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using V1Models = SeldeZo.Contracts.DS.V1.Models;

namespace SeldeZo.API.Controllers.DS.V1.HealthProfessionals
{
    /// <summary>
    /// With the action name "search" and version 1, this resolves to
    /// api/ds/v1/healthProfessionals.search.
    /// </summary>
    [Route("api/ds/v{version:apiVersion}/healthProfessionals.[Action]")]
    [ApiController]
    [SwaggerControllerName("healthProfessionals")]
    [ApiVersion("1")]
    [Authorize("ds.healthProfessional.read")]
    [ApiExplorerSettings(GroupName = "ds")]
    public class HealthProfessionalsDSController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public HealthProfessionalsDSController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }
        /// <summary>
        /// Busca de medicos por organizacionId y numero de matricula
        /// </summary>
        /// <returns>Profissionals</returns>
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(Contracts.DS.V1.Models.HealthProfessionals.SearchPersonResponse), 200)]
        [ProducesResponseType(typeof(Contracts.DS.V1.Models.HealthProfessionals.SearchPersonErrorResponse), 422)]
        public async Task<IActionResult> Search(
            [FromQuery][Required] int organizationId,
            [FromQuery][Required] string licenseNumber,
            [FromQuery] Contracts.PaginationParameters pagination
        )
        {
            // Only organizationId and licenseNumber fill search slots, and the four arguments
            // between them are null. Page number and size are copied into the application's own
            // PaginationParameters type, and the current user's id is passed along with the query.
            var result = await mediator.Send(new SearchPersonQuery(organizationId, null, null, null, null, licenseNumber, new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize), userSession.GetUserId()));
            // Returning early in this branch means result.Model is only read and mapped when the
            // query reported no error.
            if (result.HasError)
            {
                return new Contracts.DS.V1.Models.HealthProfessionals.SearchPersonErrorResponse(result.Message, result.Errors.ToErrorDetails<Contracts.DS.V1.Models.HealthProfessionals.SearchPersonErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            var response = mapper.Map<global::API.Pagination.PagedModel<SearchPersonResult>, Contracts.PagedModel<Contracts.DS.V1.Models.HealthProfessionals.SearchPersonResult>>(result.Model);

            return new Contracts.DS.V1.Models.HealthProfessionals.SearchPersonResponse(response, result.Message).ToHttpResponse();
        }
    }
}
