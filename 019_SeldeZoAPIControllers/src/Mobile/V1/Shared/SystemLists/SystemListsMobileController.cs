/*
 * Serves the mobile country list. The GET action sends a ListCountriesQuery through MediatR and
 * maps the returned countries to contract countries using the system-lists profile map. It wraps
 * them with the handler's message in a CountriesListResponse. Callers must meet the
 * "mobile.systemLists" policy.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListCountries;
using SeldeZo.Contracts.Mobile.V1.Models.Shared.SystemLists;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Country = SeldeZo.Contracts.Mobile.V1.Models.Shared.SystemLists.Country;

namespace SeldeZo.API.Controllers.Mobile.V1.Shared.SystemLists
{
    [Route("api/v{version:apiVersion}/mobile/shared/systemLists.[Action]")]
    [ApiController]
    [SwaggerControllerName("shared/systemLists")]
    [ApiVersion("1")]
    [ApiExplorerSettings(GroupName = "mobile")]
    [Authorize("mobile.systemLists")]
    public class SystemListsMobileController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;

        public SystemListsMobileController(IMediator mediator, IMapper mapper)
        {
            this.mediator = mediator;
            this.mapper = mapper;
        }

        [HttpGet]
        [ActionName("listCountries")]
        [ProducesResponseType(typeof(CountriesListResponse), 200)]
        public async Task<IActionResult> ListCountries()
        {
            var result = await mediator.Send(new ListCountriesQuery());

            return new CountriesListResponse(mapper.Map<List<Country>>(result.Model), result.Message)
                .ToHttpResponse();
        }
    }
}
