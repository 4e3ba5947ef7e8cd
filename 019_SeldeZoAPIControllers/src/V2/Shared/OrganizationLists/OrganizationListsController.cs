/*
 * Lists the organic units of one organization for the calling user. The action sends a
 * ListOrganicUnitsQuery carrying the requested organization id and the user id taken from the
 * injected session. An error result becomes a typed error response. Otherwise each returned
 * OrganicUnit is mapped to a ListOrganicUnit and returned as a list with the handler's message.
 * Callers need the organization.read policy.
 */
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using API.Configuration.Helpers.Session;
using API.Responses;
using SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnits;
using SeldeZo.Contracts.V2.Models.Shared.OrganizationLists;
using Serilog;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;

namespace SeldeZo.API.Controllers.V2.Shared.OrganizationLists
{
    [Route("api/v{version:apiVersion}/shared/organizationLists.[Action]")]
    [ApiController]
    [SwaggerControllerName("shared/organizationLists")]
    [ApiVersion("2")]
    [Authorize("organization.read")]
    public class OrganizationListsController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<OrganizationListsController> logger;
        /// <summary>
        /// Supplies the current user's id, which is sent with every query alongside the
        /// organization id from the query string.
        /// </summary>
        private readonly IUserSession userSession;


        public OrganizationListsController(IMediator mediator, IDiagnosticContext diagnosticContext,
            IMapper mapper, ILogger<OrganizationListsController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// List the organic units of the organization selected
        /// </summary>
        /// <param name="organizationId"></param>
        /// <returns>List of organic units</returns>
        [HttpGet]
        [ActionName("listOrganicUnits")]
        [ProducesResponseType(typeof(ListOrganicUnitsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListOrganicUnitsErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListOrganicUnits([FromQuery][Required] int organizationId)
        {
            // The user id is read from the session at call time, so each request carries its own
            // caller.
            var result = await mediator.Send(new ListOrganicUnitsQuery(organizationId, userSession.GetUserId()));

            if (result.HasError)
            {
                // Error codes are converted into ListOrganicUnitErrorCode details, with
                // "unknown_error" passed as the default. The diagnostic context is passed only on
                // this path.
                return new ListOrganicUnitsErrorResponse(result.Message, result.Errors.ToErrorDetails<ListOrganicUnitErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // This relies on the OrganicUnit to ListOrganicUnit map in OrganizationListsProfile.
            // AutoMapper converts the collection element by element, and under its default
            // settings a null or empty model yields an empty list.
            return new ListOrganicUnitsResponse(mapper.Map<List<ListOrganicUnit>>(result.Model), result.Message)
                .ToHttpResponse();
        }
    }
}
