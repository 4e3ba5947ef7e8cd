/*
 * Exposes read-only HTTP GET endpoints that look up a health professional by person id, return a
 * person's photo and search people within an organization. Each action builds a MediatR query that
 * carries the caller's id from the user session and awaits its response. If the response has
 * errors, they become a typed error response written with the diagnostic context; otherwise the
 * model is mapped to the public contract type or returned as file bytes.
 */
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional;
using SeldeZo.Application.Services.HealthProfessional.Query.GetPhoto;
using SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson;
using SeldeZo.Contracts;
using SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Services.Responses;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using System.Net;

namespace SeldeZo.API.Controllers.Public.V1.HealthProfessionals
{
    /// <summary>
    /// The [Action] token takes each method's ActionName, so version 1 lookups resolve to
    /// api/v1/public/healthProfessionals.getByPerson, and the authorization policy applies to every
    /// action.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/healthProfessionals.[Action]")]
    [ApiController]
    [SwaggerControllerName("healthProfessionals")]
    [ApiVersion("1")]
    [Authorize("public.healthProfessional.read")]
    [ApiExplorerSettings(GroupName = "public")]
    public class HealthProfessionalsController : ControllerBase
    {
        private readonly ILogger<HealthProfessionalsController> logger;
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Every query is built with userSession.GetUserId(), so the handlers receive the calling
        /// user alongside the request values.
        /// </summary>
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
        [ProducesResponseType(typeof(GetHealthProfessionalResponse), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(GetHealthProfessionalErrorResponse), (int)HttpStatusCode.UnprocessableEntity)]
        public async Task<IActionResult> GetHealthProfessional([FromQuery][Required] int personId)
        {
            // personId is [Required]; with [ApiController], a failed model validation returns 400
            // before this line runs.
            var response = await mediator.Send(new GetHealthProfessionalQuery(personId, userSession.GetUserId()));

            if (response.HasError)
            {
                // Errors are turned into GetHealthProfessionalErrorCode details, with
                // "unknown_error" passed as the default code, and the diagnostic context goes
                // along when the HTTP response is built.
                return new GetHealthProfessionalErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetHealthProfessionalErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // The application model is mapped to the public contract type, so internal fields
            // reach the client only if the AutoMapper profile maps them.
            return new GetHealthProfessionalResponse(
                mapper.Map<Contracts.Public.V1.Models.HealthProfessionals.GetHealthProfessional>(response.Model),
                response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getPhoto")]
        [ProducesResponseType(typeof(FileContentResult), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(GetPersonPhotoErrorResponse), (int)HttpStatusCode.UnprocessableEntity)]
        [Produces("image/jpeg", "application/json")]
        public async Task<IActionResult> GetPersonPicture([FromQuery][Required] int personId)
        {
            var response = await mediator.Send(new GetPhotoQuery(personId, userSession.GetUserId()));

            if (response.HasError)
            {
                // Two type parameters convert the query's own error codes into the public
                // GetPersonPhotoErrorCode set.
                return new GetPersonPhotoErrorResponse(
                   response.Message,
                   response.Errors.ToErrorDetails<GetPhotoQueryErrorCode, GetPersonPhotoErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // On success the raw bytes are sent as image/jpeg; JSON appears only on the error
            // path, which is why both types are declared in Produces.
            return File(response.Model, "image/jpeg");
        }

        /// <summary>
        /// The StringLength limits (40, 20, 20) are checked during model validation, so, for
        /// example, a 41-character taxPayerNationalId is rejected before the query is sent.
        /// </summary>
        [HttpGet]
        [ActionName("searchPerson")]
        [ProducesResponseType(typeof(SearchPersonResponse), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(SearchPersonErrorResponse), (int)HttpStatusCode.UnprocessableEntity)]
        public async Task<IActionResult> Search(
            [FromQuery][Required] int organizationId,
            [FromQuery] string name,
            [FromQuery][StringLength(40)] string taxPayerNationalId,
            [FromQuery][StringLength(20)] string nationalIDCard,
            [FromQuery][StringLength(20)] string employeeNumber,
            [FromQuery] PaginationParameters pagination)
        {
            // The contract pagination values are copied field by field into the application's
            // PaginationParameters type.
            var response = await mediator.Send(new SearchPersonQuery(
                organizationId,
                name,
                taxPayerNationalId,
                nationalIDCard,
                employeeNumber,
                null,
                new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize),
                userSession.GetUserId()));

            if (response.HasError)
            {
                return new SearchPersonErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<SearchPersonErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // The paged result is mapped from the application's SearchPersonResult to the
            // contract's SearchPersonResult.
            var pagedResult = mapper.Map<global::API.Pagination.PagedModel<Application.Services.HealthProfessional.Query.SearchPerson.SearchPersonResult>, PagedModel<Contracts.Public.V1.Models.HealthProfessionals.SearchPersonResult>>(response.Model);

            return new SearchPersonResponse(pagedResult, response.Message).ToHttpResponse();
        }
    }
}
