/*
 * Serves one GET endpoint that lists the organizations associated with the current user. It sends
 * a ListOrganizationsQuery built from the session's user id and maps the returned model into a
 * list of contract Organization objects. There is no HasError branch, so whatever the query
 * returns is wrapped in an OrganizationsListResponse as a success.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListOrganizations;
using SeldeZo.Contracts.Public.V1.Models.Organizations;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace SeldeZo.API.Controllers.Public.V1.Organizations
{
    [Route("api/v{version:apiVersion}/public/organizations.[Action]")]
    [ApiController]
    [SwaggerControllerName("organizations")]
    [ApiVersion("1")]
    [Authorize(Policy = "public.organization.read")]
    [ApiExplorerSettings(GroupName = "public")]
    public class OrganizationsPublicController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IUserSession userSession;

        public OrganizationsPublicController(IMediator mediator, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        /// <summary>
        /// List the organizations where the current user has associations
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(OrganizationsListResponse), 200)]
        public async Task<IActionResult> ListOrganizations()
        {
            // The user id comes from IUserSession, so the action takes no parameters and its
            // result depends on who is calling.
            var response = await mediator.Send(
                new ListOrganizationsQuery(userSession.GetUserId()));
            
            // Mapping to List<Organization> uses the element map from OrganizationListsProfile for
            // each item.
            return new OrganizationsListResponse(
                mapper.Map<List<Organization>>(response.Model),
                response.Message).ToHttpResponse();
        }
    }
}
