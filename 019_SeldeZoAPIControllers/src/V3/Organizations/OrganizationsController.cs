/*
 * Serves the V3 organization read endpoints behind the organization.read policy. Each action
 * builds a MediatR query from its organizationId and the caller's id taken from the user session,
 * then awaits the handler. Most actions then take one of two paths. When HasError is set, the
 * handler's message and errors become an error response built with the diagnostic context.
 * Otherwise AutoMapper, using the maps in OrganizationListsProfile, converts the model into
 * contract types and wraps it in a success response. The logo endpoint returns the model bytes
 * directly as a JPEG file instead of a wrapped response.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Organizations.Common.Models;
using SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListHealthProfessionals;
using SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOperatingRooms;
using SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnits;
using SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnitSpecialties;
using SeldeZo.Application.Services.Shared.SystemLists.Query.GetOrganizationLogo;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListOrganizations;
using SeldeZo.Contracts.V3.Models.Organizations;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using GetLogoErrorCode = SeldeZo.Contracts.V3.Models.Organizations.GetLogoErrorCode;

namespace SeldeZo.API.Controllers.V3.Organizations
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so the organic units list is
    /// served at api/v3/organizations.listOrganicUnits, and the version segment must match
    /// ApiVersion 3.
    /// </summary>
    [Route("api/v{version:apiVersion}/organizations.[Action]")]
    [ApiController]
    [SwaggerControllerName("organizations")]
    [ApiVersion("3")]
    [Authorize("organization.read")]
    public class OrganizationsController : ControllerBase
    {
        /// <summary>
        /// All four dependencies are injected and only read afterwards, and userSession supplies
        /// the id sent with every query.
        /// </summary>
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        /// <summary>
        /// The dependency injection container calls this constructor, and none of the arguments is
        /// null-checked here.
        /// </summary>
        public OrganizationsController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper, 
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        [HttpGet]
        [ActionName("listOrganicUnits")]
        [ProducesResponseType(typeof(ListOrganicUnitsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListOrganicUnitsErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListOrganicUnits([FromQuery, Required] int organizationId)
        {
            var response = await mediator.Send(
                new ListOrganicUnitsQuery(organizationId, userSession.GetUserId()));
            if (response.HasError)
            {
                // The handler's errors become details typed by ListOrganicUnitErrorCode, with
                // unknown_error passed as the default code. The attributes document this path as a
                // 422.
                return new ListOrganicUnitsErrorResponse(response.Message, response.Errors.ToErrorDetails<ListOrganicUnitErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Mapping the list of OrganicUnit uses the element map from OrganizationListsProfile,
            // and the handler's message is kept on success too.
            return new ListOrganicUnitsResponse(mapper.Map<List<ListOrganicUnit>>(response.Model), response.Message)
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listOrganicUnitSpecialties")]
        [ProducesResponseType(typeof(ListOrganicUnitSpecialtiesResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListOrganicUnitSpecialtiesErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListOrganicUnitSpecialties([FromQuery, Required] int organizationId)
        {
            var response = await mediator.Send(
                new ListOrganicUnitSpecialtiesQuery(organizationId, userSession.GetUserId()));
            if (response.HasError)
            {
                return new ListOrganicUnitSpecialtiesErrorResponse(response.Message, response.Errors.ToErrorDetails<ListOrganicUnitSpecialtiesErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // Each element is converted through the OrganicUnitSpecialties map registered in
            // OrganizationListsProfile.
            return new ListOrganicUnitSpecialtiesResponse(mapper.Map<List<ListOrganicUnitSpecialties>>(response.Model), response.Message)
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(OrganizationsListResponse), StatusCodes.Status200OK)]
        [Authorize("organization.read")]
        public async Task<IActionResult> ListOrganizations()
        {
            // Only the caller's id goes into this query, and the action has a single path that
            // maps whatever model comes back.
            var response = await mediator.Send(new ListOrganizationsQuery(userSession.GetUserId()));
            
            // The profile converts each organization's Code string to a number, so a blank code
            // becomes 0 and "7" becomes 7.
            return new OrganizationsListResponse(mapper.Map<List<SeldeZo.Contracts.V3.Models.Organizations.Organization>>(response.Model), response.Message)
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getLogo")]
        [ProducesResponseType(typeof(FileContentResult), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetLogoErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Produces("image/jpeg", "application/json")]
        [Authorize("organization.read")]
        public async Task<IActionResult> GetLogo([FromQuery, Required] int organizationId)
        {
            var response = await mediator.Send(
                new GetLogoQuery(organizationId, userSession.GetUserId()));
            if (response.HasError)
            {
                return new GetLogoErrorResponse(response.Message, response.Errors.ToErrorDetails<GetLogoErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The model is written as the response body with content type image/jpeg, so clients
            // get the raw image rather than a JSON envelope. The JSON type listed in Produces
            // applies only to the error path.
            return File(response.Model, "image/jpeg");
        }
        
        /// <summary>
        /// Gets a list operating rooms for a given organization.
        /// </summary>
        /// <param name="organizationId">The given organization id for listing</param>
        /// <returns>A list of operating rooms</returns>
        [HttpGet]
        [ActionName("listOperatingRooms")]
        [ProducesResponseType(typeof(ListOperatingRoomsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListOperatingRoomsErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListOperatingRooms([FromQuery, Required]int organizationId)
        {
            var response = await mediator.Send(new ListOperatingRoomsQuery(organizationId, userSession.GetUserId()));
            if(response.HasError)
            {
                // This uses the same error path as the other actions, with codes typed by
                // ListOperatingRoomsErrorCode and unknown_error as the default.
                return new ListOperatingRoomsErrorResponse(response.Message, response.Errors.ToErrorDetails<ListOperatingRoomsErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            var operatingRooms = mapper.Map<List<ListOperatingRoom>>(response.Model);
            return new ListOperatingRoomsResponse(operatingRooms, response.Message).ToHttpResponse();
        }
        
        [HttpGet]
        [ActionName("listHealthProfessionals")]
        [ProducesResponseType(typeof(ListHealthProfessionalsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListHealthProfessionalsErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListHealthProfessionals ([FromQuery, Required]int organizationId)
        {
            var response = await mediator.Send(new ListHealthProfessionalsQuery(organizationId, userSession.GetUserId()));
            if(response.HasError)
            {
                return new ListHealthProfessionalsErrorResponse (response.Message, response.Errors.ToErrorDetails<ListHealthProfessionalsErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // The ListHealthProfessional conversion uses the profile's health professional map,
            // and AutoMapper draws on the person, specialty, user and related maps for any members
            // of those types.
            return new ListHealthProfessionalsResponse (mapper.Map<List<ListHealthProfessional>>(response.Model), response.Message)
                .ToHttpResponse();
        }
    }
}
