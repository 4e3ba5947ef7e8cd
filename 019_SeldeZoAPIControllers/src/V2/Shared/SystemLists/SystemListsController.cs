/*
 * Serves read-only reference lists (countries, marital statuses, districts, counties, parishes,
 * specialties and similar) as authenticated HTTP GET actions. Each action builds a query object,
 * sends it through MediatR, maps the returned Model to a list of contract types with AutoMapper,
 * and wraps that list with the result's Message in a response object turned into the HTTP result
 * by ToHttpResponse. Only ListCounties and ListParishes take input and check HasError, building an
 * error response that also receives diagnosticContext. ListOrganizations is the only action that
 * reads the user session and has an extra authorization policy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListCountries;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListCounties;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListDistricts;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListIdentificationDocumentTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListMaritalStatus;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListOrganizations;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListParishes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListRegistrationTypes;
using SeldeZo.Contracts.V2.Models.Shared.SystemLists;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using County = SeldeZo.Contracts.V2.Models.Shared.SystemLists.County;
using Country = SeldeZo.Contracts.V2.Models.Shared.SystemLists.Country;
using MaritalStatus = SeldeZo.Contracts.V2.Models.Shared.SystemLists.MaritalStatus;
using RegistrationType = SeldeZo.Contracts.V2.Models.Shared.SystemLists.RegistrationType;
using IdentificationDocumentType = SeldeZo.Contracts.V2.Models.Shared.SystemLists.IdentificationDocumentType;
using District = SeldeZo.Contracts.V2.Models.Shared.SystemLists.District;
using Parish = SeldeZo.Contracts.V2.Models.Shared.SystemLists.Parish;
using Microsoft.Extensions.Logging;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using APISystemlistsQueriesModels = SeldeZo.Application.Services.Shared.SystemLists.Query.ListPersonTypes;
using APILearningInstitutionModels = SeldeZo.Application.Services.Shared.SystemLists.Query.ListLearningInstitutions;
using APIProfessionalsOrdersModels = SeldeZo.Application.Services.Shared.SystemLists.Query.ListProfessionalOrders;
using APIEducationLevelsModels = SeldeZo.Application.Services.Shared.SystemLists.Query.ListEducationLevels;
using APISpecialtiesModels = SeldeZo.Application.Services.Shared.SystemLists.Query.ListSpecialties;


namespace SeldeZo.API.Controllers.V2.Shared.SystemLists
{
    /// <summary>
    /// The [Action] token in the route is replaced by each ActionName value, so ListCountries
    /// answers on api/v2/shared/systemLists.listCountries when the version is 2; the class-level
    /// Authorize makes every action require an authenticated caller.
    /// </summary>
    [ApiController]
    [ApiVersion("2")]
    [SwaggerControllerName("shared/systemLists")]
    [Route("api/v{version:apiVersion}/shared/systemLists.[Action]")]
    [Authorize]
    public class SystemListsController : ControllerBase
    {
        /// <summary>
        /// Injected services are kept for the request's lifetime and hold no per-call data, so
        /// actions share no mutable state.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Used only on the error paths of ListCounties and ListParishes, where it is handed to
        /// ToHttpResponse.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<SystemListsController> logger;
        /// <summary>
        /// Read only by ListOrganizations to scope its query to the calling user.
        /// </summary>
        private readonly IUserSession userSession;

        public SystemListsController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<SystemListsController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Parameterless list: the query carries no input, and the result's Model is mapped to the
        /// aliased contract Country type, not to any same-named type in the query namespaces.
        /// </summary>
        [ActionName("listCountries")]
        [ProducesResponseType(typeof(CountriesListResponse), 200)]
        [HttpGet]
        public async Task<IActionResult> ListCountries()
        {
            var result = await mediator.Send(new ListCountriesQuery());
            // The Message from the query result is passed through unchanged next to the mapped
            // list; no HasError check is made here, so the success response type is built whatever
            // the result holds.
            return new CountriesListResponse(mapper.Map<List<Country>>(result.Model), result.Message).ToHttpResponse();
        }

        [ActionName("listMaritalStatus")]
        [ProducesResponseType(typeof(MaritalStatusListResponse), 200)]
        [HttpGet]
        public async Task<IActionResult> ListMaritalStatus()
        {
            var result = await mediator.Send(new ListMaritalStatusQuery());
            return new MaritalStatusListResponse(mapper.Map<List<MaritalStatus>>(result.Model), result.Message).ToHttpResponse();
        }

        [ActionName("listRegistrationTypes")]
        [ProducesResponseType(typeof(RegistrationTypesListResponse), 200)]
        [HttpGet]
        public async Task<IActionResult> ListRegistrationTypes()
        {
            var result = await mediator.Send(new ListRegistrationTypesQuery());
            return new RegistrationTypesListResponse(mapper.Map<List<RegistrationType>>(result.Model), result.Message).ToHttpResponse();
        }

        [ActionName("listIdentificationDocumentTypes")]
        [ProducesResponseType(typeof(IdentificationDocumentTypesListResponse), 200)]
        [HttpGet]
        public async Task<IActionResult> ListIdentificationDocumentTypes()
        {
            var result = await mediator.Send(new ListIdentificationDocumentTypesQuery());
            return new IdentificationDocumentTypesListResponse(mapper.Map<List<IdentificationDocumentType>>(result.Model), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// This policy applies on top of the class-level Authorize, so a caller must be
        /// authenticated and also satisfy organization.read before the query runs.
        /// </summary>
        [ActionName("listOrganizations")]
        [ProducesResponseType(typeof(OrganizationsListResponse), 200)]
        [Authorize("organization.read")]
        [HttpGet]
        public async Task<IActionResult> ListOrganizations()
        {
            // The current user's id goes into the query, so the list returned can depend on who is
            // calling, unlike the other lists here.
            var response = await mediator.Send(new ListOrganizationsQuery(userSession.GetUserId()));
            return new OrganizationsListResponse(mapper.Map<List<Organization>>(response.Model), response.Message).ToHttpResponse();
        }

        [ActionName("listDistricts")]
        [ProducesResponseType(typeof(DistrictsListResponse), 200)]
        [HttpGet]
        public async Task<IActionResult> ListDistricts()
        {
            var result = await mediator.Send(new ListDistrictsQuery());

            return new DistrictsListResponse(mapper.Map<List<District>>(result.Model), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Declares both a 200 success type and a 422 error type, since this action can reject its
        /// input.
        /// </summary>
        [ActionName("listCounties")]
        [ProducesResponseType(typeof(CountiesListResponse), 200)]
        [ProducesResponseType(typeof(CountiesListErrorResponse), 422)]
        [HttpGet]
        public async Task<IActionResult> ListCounties([Required] string districtCode)
        {
            var response = await mediator.Send(new ListCountiesQuery(districtCode));

            // The error branch must come before mapping so that a failed query never reaches
            // mapper.Map with a Model that may not be filled.
            if (response.HasError)
            {
                // Errors are converted to error details typed by ListCountiesErrorCode, with the
                // "unknown_error" string passed alongside, and diagnosticContext is given to this
                // response, unlike the success path.
                return new CountiesListErrorResponse(response.Message, response.Errors.ToErrorDetails<ListCountiesErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // Reached only when the query reports no error; the Model is mapped to the aliased
            // contract County list.
            return new CountiesListResponse(mapper.Map<List<County>>(response.Model), response.Message).ToHttpResponse();
        }

        [ActionName("listParishes")]
        [ProducesResponseType(typeof(ParishesListResponse), 200)]
        [ProducesResponseType(typeof(ParishesListErrorResponse), 422)]
        [HttpGet]
        public async Task<IActionResult> ListParishes([Required] string countyCode)
        {
            var response = await mediator.Send(new ListParishesQuery(countyCode));

            // Checked first so the 422 error response is returned instead of mapping a failed
            // result.
            if (response.HasError)
            {
                // Uses the ListParishesErrorCode type for the details, so error codes stay
                // specific to this endpoint.
                return new ParishesListErrorResponse(response.Message, response.Errors.ToErrorDetails<ListParishesErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            return new ParishesListResponse(mapper.Map<List<Parish>>(response.Model), response.Message).ToHttpResponse();
        }

        [ActionName("listPersonTypes")]
        [ProducesResponseType(typeof(ListPersonTypesResponse), 200)]
        [HttpGet]
        public async Task<IActionResult> ListPersonTypes()
        {
            // The query type is reached through a namespace alias because its namespace is not
            // imported directly; the Model maps to ListPersonType items.
            var result = await mediator.Send(new APISystemlistsQueriesModels.ListPersonTypesQuery());
            return new ListPersonTypesResponse(mapper.Map<List<ListPersonType>>(result.Model), result.Message).ToHttpResponse();
        }

        [ActionName("listLearningInstitutions")]
        [ProducesResponseType(typeof(ListLearningInstitutionsResponse), 200)]
        [HttpGet]
        public async Task<IActionResult> ListLearningInstitutions()
        {
            // Another parameterless lookup reached through its namespace alias, mapped to
            // ListLearningInstitution items with the Message passed through.
            var response = await mediator.Send(new APILearningInstitutionModels.ListLearningInstitutionsQuery());
            return new ListLearningInstitutionsResponse(mapper.Map<List<ListLearningInstitution>>(response.Model), response.Message).ToHttpResponse();
        }

        [ActionName("listProfessionalOrders")]
        [ProducesResponseType(typeof(ListProfessionalOrdersResponse), 200)]
        [HttpGet]
        public async Task<IActionResult> ListProfessionalOrders()
        {
            // The query comes from the ListProfessionalOrders namespace through its alias; the
            // mapping target is ListProfessionalOrder.
            var response = await mediator.Send(new APIProfessionalsOrdersModels.ListProfessionalOrdersQuery());
            return new ListProfessionalOrdersResponse(mapper.Map<List<ListProfessionalOrder>>(response.Model), response.Message).ToHttpResponse();
        }

        [ActionName("listEducationLevels")]
        [ProducesResponseType(typeof(ListEducationLevelsResponse), 200)]
        [HttpGet]
        public async Task<IActionResult> ListEducationLevels()
        {
            // Mapped to EducationLevel items; like the other parameterless lists, there is no
            // error branch.
            var response = await mediator.Send(new APIEducationLevelsModels.ListEducationLevelsQuery());
            return new ListEducationLevelsResponse(mapper.Map<List<EducationLevel>>(response.Model), response.Message).ToHttpResponse();
        }

        [ActionName("listSpecialties")]
        [ProducesResponseType(typeof(ListSpecialtiesResponse), 200)]
        [HttpGet]
        public async Task<IActionResult> ListSpecialties()
        {
            // Last parameterless lookup; the response pairs ListSpecialty items with the query's
            // Message.
            var response = await mediator.Send(new APISpecialtiesModels.ListSpecialtiesQuery());
            return new ListSpecialtiesResponse(mapper.Map<List<ListSpecialty>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
