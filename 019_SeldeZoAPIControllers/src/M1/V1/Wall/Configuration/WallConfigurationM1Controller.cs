/*
 * Serves three GET endpoints that read the configuration behind the wall screens: organizations
 * with their configurations, sectors, and a display structure. Each action builds a MediatR query
 * holding the caller's user id from IUserSession plus its query-string values, awaits the handler,
 * and branches on HasError. On error, ToErrorDetails translates the handler's error codes into the
 * contract error-code enum, and the error response is built with the Serilog diagnostic context.
 * On success, the model is converted to contract types through the maps in
 * WallConfigurationM1Profile and wrapped in a success response together with the handler's
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Wall.Configuration.Query.GetDisplayStructure;
using SeldeZo.Application.Services.Wall.Configuration.Query.ListOrganizationsConfigurations;
using SeldeZo.Application.Services.Wall.Configuration.Query.ListSectors;
using SeldeZo.Contracts.M1.V1.Models.Wall.Configuration;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Cors;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.M1.V1.Wall.Configuration
{
    /// <summary>
    /// The [Action] token is replaced by each ActionName and the version comes from ApiVersion, so
    /// ListSectors is reached at api/v1/m1/wall/configuration.listSectors; the m1.wall policy and
    /// m1wall CORS policy apply to every action here.
    /// </summary>
    [Route("api/v{version:apiVersion}/m1/wall/configuration.[Action]")]
    [ApiController]
    [SwaggerControllerName("wall/configuration")]
    [ApiVersion("1")]
    [Authorize("m1.wall")]
    [EnableCors("m1wall")]
    [ApiExplorerSettings(GroupName = "m1")]
    public class WallConfigurationM1Controller : ControllerBase
    {
        private IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private IMapper mapper;
        private ILogger<WallConfigurationM1Controller> logger;
        private readonly IUserSession userSession;

        /// <summary>
        /// All dependencies come from dependency injection; userSession supplies the id placed in
        /// every query, and diagnosticContext is handed only to error responses.
        /// </summary>
        public WallConfigurationM1Controller(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<WallConfigurationM1Controller> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <response code="200">Lista de organizaciones con sus configuraciones</response>
        [HttpGet]
        [ActionName("listOrganizationsConfigurations")]
        [ProducesResponseType(typeof(ListOrganizationsConfigurationsResponse), 200)]
        [ProducesResponseType(typeof(ListOrganizationsConfigurationsErrorResponse), 422)]
        public async Task<IActionResult> ListOrganizationsConfigurations()
        {
            // This endpoint takes no parameters, so the query carries nothing but the user id
            // taken from the session.
            var response = await mediator.Send(
                new ListOrganizationsConfigurationsQuery( userSession.GetUserId())
            );

            // ToErrorDetails maps each ListOrganizationsConfigurationsQueryErrorCode to its
            // ListOrganizationsConfigurationsErrorCode counterpart; the declared 422 type is the
            // error response built here.
            if (response.HasError)
                return new ListOrganizationsConfigurationsErrorResponse(response.Message, response.Errors.ToErrorDetails<ListOrganizationsConfigurationsQueryErrorCode, ListOrganizationsConfigurationsErrorCode>())
                                    .ToHttpResponse(diagnosticContext);
            
            // The target is a List, so response.Model must be a collection whose element type has
            // a map registered in the profile; with AutoMapper's default settings a null source
            // collection becomes an empty list.
            var temp = mapper.Map<System .Collections .Generic.List<SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.Organization>>(response.Model);
            
            return new ListOrganizationsConfigurationsResponse(temp, response.Message).ToHttpResponse();
        }

        /// <response code="200">Lista de sectores</response>
        [HttpGet]
        [ActionName("listSectors")]
        [ProducesResponseType(typeof(ListSectorsResponse), 200)]
        [ProducesResponseType(typeof(ListSectorsErrorResponse), 422)]
        public async Task<IActionResult> ListSectors(
            [FromQuery][Required] int organizationId, [FromQuery][Required] ListType listTypeId)
        {
            // listTypeId is bound from the query string into the ListType enum and passed on
            // together with organizationId; the handler does all filtering.
            var response = await mediator.Send(
                new ListSectorsQuery(userSession.GetUserId(), organizationId, listTypeId)
            );

            if (response.HasError)
                return new ListSectorsErrorResponse(response.Message, response.Errors.ToErrorDetails<ListSectorsQueryErrorCode, ListSectorsErrorCode>())
                                    .ToHttpResponse(diagnosticContext);

            // The result is converted element by element with the Sector map; any nested Section
            // values use the Section map.
            var temp = mapper.Map<List<SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.Sector>>(response.Model);

            return new ListSectorsResponse(temp, response.Message).ToHttpResponse();
        }

        /// <response code="200">Estructura de pantalla</response>
        [HttpGet]
        [ActionName("getDisplayStructure")]
        [ProducesResponseType(typeof(GetDisplayStructureResponse), 200)]
        [ProducesResponseType(typeof(GetDisplayStructureErrorResponse), 422)]
        public async Task<IActionResult> GetDisplayStructure(
            [FromQuery][Required] int organizationId, [FromQuery][Required] string configurationCode)
        {
            // configurationCode is forwarded as received, without trimming or case changes, so the
            // handler sees the exact query-string value.
            var response = await mediator.Send(
                new GetDisplayStructureQuery(userSession.GetUserId(), organizationId, configurationCode)
            );

            if (response.HasError)
                return new GetDisplayStructureErrorResponse(response.Message, response.Errors.ToErrorDetails<GetDisplayStructureQueryErrorCode, GetDisplayStructureErrorCode>())
                    .ToHttpResponse(diagnosticContext);

            // A single PatientPanel is mapped here rather than a list; with AutoMapper's defaults
            // a null model maps to null and is still sent with the success response.
            return new GetDisplayStructureResponse(mapper.Map<SeldeZo.Contracts.M1.V1.Models.Wall.Configuration.PatientPanel>(response.Model), response.Message).ToHttpResponse();
        }

    }
}
