/*
 * Exposes one GET endpoint, under the "mobile.inpatient.organization" policy, that lists the
 * organic units linked to the signed-in mobile user. The user id comes from the injected session
 * and is sent in a MediatR query. The returned model is mapped to a list of contract items and
 * then wrapped in a response.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Inpatient.Organization.Query.ListOrganicUnits;
using SeldeZo.Contracts.Mobile.V1.Models.Inpatient.Organization;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace SeldeZo.API.Controllers.Mobile.V1.Inpatient.Professionals
{
    /// <summary>
    /// Responsável pelos endpoints de organização de mobile v1.0
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/inpatient/organization.[Action]")]
    [ApiController]
    [SwaggerControllerName("inpatient/organization")]
    [ApiVersion("1")]
    [Authorize("mobile.inpatient.organization")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class OrganizationController : Controller
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        /// <summary>
        /// Provides the caller's user id, which scopes the organic-unit query to the current user.
        /// </summary>
        private readonly IUserSession userSession;

        public OrganizationController(IMediator mediator, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        /// <summary>
        /// Unidades organizacionais que o usúario participa ou está como responsável.
        /// </summary>
        [HttpGet]
        [ActionName("listOrganicUnits")]
        [ProducesResponseType(typeof(ListOrganicUnitResponse), 200)]
        public async Task<IActionResult> ListOrganicUnits()
        {
            // The id comes from the session rather than from a request parameter, so nothing the
            // client sends changes which user's units are listed.
            var result = await mediator.Send(new ListOrganicUnitQuery( userSession.GetUserId()));            
            // result.Model is mapped to List<ListOrganicUnit>, which needs a map from the model's
            // element type in the mapper configuration; result.Message is passed through as it is.
            return new ListOrganicUnitResponse(
                mapper.Map<List<ListOrganicUnit>>( result.Model), result.Message).ToHttpResponse();
        }
    }
}
