/*
 * Exposes two read-only listing actions under the "ds" API group, and requires the
 * ds.organization.read policy. Each action sends MediatR queries, maps the application models into
 * contract types through the maps registered in OrganizationListsProfile, and wraps the list in a
 * response object. Organizations are listed using the current user's id. Specialties are gathered
 * for one organization from both the in-person and the teleconsultation vacancy searches, then
 * merged.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.API.Controllers.DS.V1.Organizations.Mappings;
using SeldeZo.Application.Services.Organizations.Common.Models;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListOrganizations;
using SeldeZo.Contracts.DS.V1.Models.HealthProfessionals;
using SeldeZo.Contracts.DS.V1.Models.Organizations;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using V1Models = SeldeZo.Contracts.DS.V1.Models;
namespace SeldeZo.API.Controllers.DS.V1.Organizations
{
    [Route("api/ds/v{version:apiVersion}/organizations.[Action]")]
    [ApiController]
    [SwaggerControllerName("organizations")]
    [ApiVersion("1")]
    [Authorize("ds.organization.read")]
    [ApiExplorerSettings(GroupName = "ds")]
    public class OrganizationsDSController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IUserSession userSession;

        public OrganizationsDSController(IMediator mediator, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        /// <summary>
        /// Lista de organizationes
        /// </summary>
        /// <returns>OrganizationsList</returns>        
        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(Contracts.DS.V1.Models.Organizations.OrganizationsListResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListOrganizations()
        {
            // The caller's user id is the only input to this query, since the action reads no
            // query-string parameters.
            var result = await mediator.Send(new ListOrganizationsQuery(userSession.GetUserId()));
            return new Contracts.DS.V1.Models.Organizations.OrganizationsListResponse(mapper.Map<List<V1Models.Organizations.Organization>>(result.Model), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Lista de especialidades por organizacion
        /// </summary>
        /// <returns>OrganizationAvailableSpecialties</returns>        
        [HttpGet]
        [ActionName("listSpecialties")]
        [ProducesResponseType(typeof(Contracts.DS.V1.Models.Organizations.OrganizationAvailableSpecialtiesResponse), StatusCodes.Status200OK)]
        public async Task<IActionResult> ListSpecialties([FromQuery][Required] int organizationId)
        {
            // The two searches run one after the other, each awaited before the next starts,
            // rather than in parallel.
            var resultInPerson = await this.mediator.Send(new ListSpecialtiesQuery(VacancySearchType.InPerson, organizationId));
            var resultTelemedicina = await this.mediator.Send(new ListSpecialtiesQuery(VacancySearchType.Teleconsultation, organizationId));

            // Union keeps the in-person entries first, then adds teleconsultation entries not
            // already present. Duplicates are judged by VacancySearchSpecialty's Equals and
            // GetHashCode, so without an override, two equal-looking specialties from the two
            // searches both survive.
            var data = resultInPerson.Model.Union(resultTelemedicina.Model);
            // No message is carried over from either query, so null is passed instead. The route
            // here is, for example, api/ds/v1/organizations.listSpecialties?organizationId=5.
            return new Contracts.DS.V1.Models.Organizations.OrganizationAvailableSpecialtiesResponse(mapper.Map<List<OrganizationAvailableSpecialty>>(data.ToList()), null).ToHttpResponse();
        }
    }
}
