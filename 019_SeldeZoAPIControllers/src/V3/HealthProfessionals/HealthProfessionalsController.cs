/*
 * Exposes read-only version 3 HTTP GET endpoints for health professionals. Each action builds a
 * MediatR query from query-string values plus the current user's id from the session, sends it,
 * and checks HasError on the result. An error result becomes a typed error response written
 * through the Serilog diagnostic context. A success result is either mapped with AutoMapper into a
 * contract model or, for the photo, returned as raw JPEG bytes. All actions require the
 * "healthProfessional.read" authorization policy.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional;
using SeldeZo.Application.Services.HealthProfessional.Query.GetPhoto;
using SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson;
using SeldeZo.Contracts;
using SeldeZo.Contracts.V3.Models.HealthProfessionals;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using HealthProfessional = SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional.HealthProfessional;
using SearchPersonResult = SeldeZo.Contracts.V3.Models.HealthProfessionals.SearchPersonResult;

namespace SeldeZo.API.Controllers.V3.HealthProfessionals
{
    /// <summary>
    /// With the ActionName values below, this template yields paths such as
    /// api/v3/healthProfessionals.getByPerson and api/v3/healthProfessionals.searchPerson.
    /// </summary>
    [Route("api/v{version:apiVersion}/healthProfessionals.[Action]")]
    [ApiController]
    [SwaggerControllerName("healthProfessionals")]
    [ApiVersion("3")]
    [Authorize("healthProfessional.read")]
    public class HealthProfessionalsController : ControllerBase
    {
        readonly ILogger<HealthProfessionalsController> logger;
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public HealthProfessionalsController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<HealthProfessionalsController> logger,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        [HttpGet]
        [ActionName("getByPerson")]
        [ProducesResponseType(typeof(GetHealthProfessionalResponse), 200)]
        [ProducesResponseType(typeof(GetHealthProfessionalErrorResponse), 422)]
        public async Task<IActionResult> GetHealthProfessional([FromQuery][Required] int personId)
        {
            // The caller's id from the session goes into the query alongside the requested person,
            // so the handler receives both.
            var query = new GetHealthProfessionalQuery(personId, userSession.GetUserId());

            var response = await mediator.Send(query);

            // On error, the message and error list are turned into error details keyed by
            // GetHealthProfessionalErrorCode, with the literal "unknown_error" passed in as well.
            // The error response declared for this is 422.
            if (response.HasError)
                return new GetHealthProfessionalErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<GetHealthProfessionalErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            // The model is the application-layer HealthProfessional (see the alias above) and is
            // mapped into the contract's GetHealthProfessional before being wrapped.
            return new GetHealthProfessionalResponse(mapper.Map<GetHealthProfessional>(response.Model), response.Message)
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getPhoto")]
        [ProducesResponseType(typeof(FileContentResult), 200)]
        [ProducesResponseType(typeof(GetPersonPhotoErrorResponse), 422)]
        [Produces("image/jpeg", "application/json")]
        public async Task<IActionResult> GetPersonPicture([FromQuery][Required] int personId)
        {
            var query = new GetPhotoQuery(personId, userSession.GetUserId());

            var response = await mediator.Send(query);

            // Unlike the other actions, ToErrorDetails is given two code types here: the query's
            // GetPhotoQueryErrorCode and the contract's GetPersonPhotoErrorCode.
            if (response.HasError)
                return new GetPersonPhotoErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<GetPhotoQueryErrorCode, GetPersonPhotoErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            // The model is sent directly as the file body. The Produces attribute lists both
            // image/jpeg and application/json so that the success and error forms are both
            // declared.
            return File(response.Model, "image/jpeg");
        }


        /// <summary>
        /// Under ApiController, a StringLength limit that is exceeded fails model validation before
        /// this method runs. The name parameter has no length limit.
        /// </summary>
        [HttpGet]
        [ActionName("searchPerson")]
        [ProducesResponseType(typeof(SearchPersonResponse), 200)]
        [ProducesResponseType(typeof(SearchPersonErrorResponse), 422)]
        public async Task<IActionResult> Search([FromQuery][Required]int organizationId,
            [FromQuery]string name,
            [FromQuery][StringLength(40)]string taxPayerNationalId, 
            [FromQuery][StringLength(20)]string nationalIDCard, 
            [FromQuery][StringLength(20)] string employeeNumber, 
            [FromQuery]PaginationParameters pagination)
        {
            // The license number is never taken from the request and is always passed as its
            // default value, so this endpoint cannot search by license number.
            var query = new SearchPersonQuery(
                organizationId: organizationId,
                name: name,
                taxPayerNationalId: taxPayerNationalId,
                nationalIDCard: nationalIDCard,
                employeeNumber: employeeNumber,
                licenseNumber: default,
                paginationParameters: new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize),
                insertUser: userSession.GetUserId());

            var response = await mediator.Send(query);

            if (response.HasError)
                return new SearchPersonErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<SearchPersonErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            // The paged application model is mapped as a whole into PagedModel of the contract
            // SearchPersonResult, which carries the page of results.
            var result = mapper.Map<PagedModel<SearchPersonResult>>(response.Model);

            return new SearchPersonResponse(result, response.Message)
                .ToHttpResponse();
        }
    }
}
