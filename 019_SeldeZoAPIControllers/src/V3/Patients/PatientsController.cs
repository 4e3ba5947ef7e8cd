/*
 * Serves the version 3 patient read endpoints. Each action builds a MediatR query that carries the
 * caller's user id from the session and awaits the handler's response. On a failed response it
 * returns a typed error body. Otherwise it either maps the model to a contract type through
 * AutoMapper or, for the photo, returns the raw model as a JPEG file. The controller only
 * orchestrates and keeps no state between requests beyond the injected services.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using MediatR;
using SeldeZo.Application.Services.Patients.Query.GetHistoryTransferDetails;
using SeldeZo.Application.Services.Patients.Query.GetPatient;
using SeldeZo.Application.Services.Patients.Query.Obsolete.GetPhoto;
using SeldeZo.Application.Services.Patients.Query.SearchPatients;
using SeldeZo.Contracts;
using SeldeZo.Contracts.V3.Models.Patients;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.Extensions.Logging;
using GetPhotoErrorCode = SeldeZo.Contracts.V3.Models.Patients.GetPhotoErrorCode;

namespace SeldeZo.API.Controllers.V3.Patients
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so "info" becomes
    /// api/v3/patients.info; the class-level policy "patient.read" applies to every action here.
    /// </summary>
    [Route("api/v{version:apiVersion}/patients.[Action]")]
    [ApiController]
    [SwaggerControllerName("patients")]
    [ApiVersion("3")]
    [Authorize("patient.read")]
    public class PatientsController : ControllerBase
    {
        private readonly ILogger<PatientsController> logger;
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        /// <summary>
        /// Only passed to the error path's ToHttpResponse, never to the success path.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the user id that every query carries alongside its own parameters.
        /// </summary>
        private readonly IUserSession userSession;

        public PatientsController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<PatientsController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        // GET /api/v3/patients.info?patientId
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetPatientResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetPatientErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Get([FromQuery] [Required] int patientId)
        {
            // The user id is resolved per request here, not in the constructor, because it belongs
            // to the current session.
            var response = await mediator.Send(new GetPatientQuery(patientId, userSession.GetUserId()));

            // HasError is checked before touching Model, since the success branch maps Model
            // unconditionally.
            if (response.HasError)
            {
                // ToErrorDetails turns the response's errors into GetPatientErrorCode details,
                // with "unknown_error" supplied as its argument.
                return new GetPatientErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetPatientErrorCode>("unknown_error")
                )
                .ToHttpResponse(diagnosticContext);
            }

            // The application model is mapped to the contract Patient, so property changes on
            // either side need a matching AutoMapper configuration.
            return new GetPatientResponse(
                mapper.Map<Contracts.V3.Models.Patients.Patient>(response.Model),
                response.Message
            )
            .ToHttpResponse();
        }

        // GET /api/v3/patients.getPhoto?patientId
        [HttpGet]
        [ActionName("getPhoto")]
        [ProducesResponseType(typeof(FileContentResult), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetPhotoErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Produces("image/jpeg", "application/json")]
        public async Task<IActionResult> GetPhoto([FromQuery] [Required] int patientId)
        {
            // Same flow as info, but the success branch skips the mapper.
            var response = await mediator.Send(new GetPhotoQuery(patientId, userSession.GetUserId()));

            if (response.HasError)
            {
                return new GetPhotoErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetPhotoErrorCode>("unknown_error")
                )
                .ToHttpResponse(diagnosticContext);
            }

            // The model is written directly as the body with content type image/jpeg, while error
            // bodies stay JSON; that is why both types are listed in Produces.
            return File(response.Model, "image/jpeg");
        }

        // GET /api/v3/patients.search?processNumber&name&dateOfBirth&employeeNumber&identityDocumentNumber&taxNumber&nationalHealthServiceNumber&phone&mobilePhone&emailAddress&pagination
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchPatientResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SearchPatientErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> Search([FromQuery] long? processNumber,
                                                [FromQuery] string? name,
                                                [FromQuery] DateTime? dateOfBirth,
                                                [FromQuery] string? employeeNumber,
                                                [FromQuery] string? identityDocumentNumber,
                                                [FromQuery] string? taxNumber,
                                                [FromQuery] long? nationalHealthServiceNumber,
                                                [FromQuery] string? phone,
                                                [FromQuery] string? mobilePhone,
                                                [FromQuery] string? emailAddress,
                                                [FromQuery] PaginationParameters pagination)
        {
            // Every filter is optional and passed through as given, including nulls. The query's
            // constructor order differs from the query-string order, with dateOfBirth first and
            // processNumber third, so arguments must be kept in this order if the signature
            // changes. The contract pagination is copied field by field into the API.Pagination
            // type the application layer expects.
            var response = await mediator.Send(new SearchPatientsQuery(dateOfBirth,
                                                                       name,
                                                                       processNumber,
                                                                       employeeNumber,
                                                                       identityDocumentNumber,
                                                                       taxNumber,
                                                                       nationalHealthServiceNumber,
                                                                       phone,
                                                                       mobilePhone,
                                                                       emailAddress,
                                                                       new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize),
                                                                       userSession.GetUserId()));

            if (response.HasError)
            {
                // This overload takes two enum types, converting the query's own error codes into
                // the contract's SearchPatientErrorCode.
                return new SearchPatientErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<SearchPatientsQueryErrorCode, SearchPatientErrorCode>("unknown_error")
                )
                .ToHttpResponse(diagnosticContext);
            }

            // Both generic arguments are given explicitly, so the map runs from the application
            // PagedModel of results to the contract PagedModel; AutoMapper must be able to map the
            // paged wrapper and its items.
            var successResponse = new SearchPatientResponse(mapper.Map<global::API.Pagination.PagedModel<Application.Services.Patients.Query.SearchPatients.SearchPatientResult>, PagedModel<Contracts.V3.Models.Patients.SearchPatientResult>>(response.Model), response.Message);

            return successResponse!.ToHttpResponse();
        }

        // GET /api/v3/patients.getHistoryTransferDetails?patientId
        [HttpGet]
        [ActionName("getHistoryTransferDetails")]
        [ProducesResponseType(typeof(GetPatientHistoryTransferDetailsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetPatientHistoryTransferDetailsErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetHistoryTransferDetails([FromQuery] [Required] int patientId)
        {
            // The query type is written fully qualified; construction otherwise follows the same
            // patientId plus user id pattern as the other actions.
            SeldeZo.Application.Services.Patients.Query.GetHistoryTransferDetails.GetHistoryTransferDetailsQuery getHistoryTransferDetailsQuery = new SeldeZo.Application.Services.Patients.Query.GetHistoryTransferDetails.GetHistoryTransferDetailsQuery(patientId, userSession.GetUserId());
            var response = await mediator.Send(getHistoryTransferDetailsQuery);

            if (response.HasError)
            {
                // Errors are converted to PatientHistoryTransferDetailsErrorCode, again with
                // "unknown_error" as the argument.
                return new GetPatientHistoryTransferDetailsErrorResponse(response.Message,
                                                                         response.Errors.ToErrorDetails<PatientHistoryTransferDetailsErrorCode>("unknown_error"))
                       .ToHttpResponse(diagnosticContext);
            }

            // The model is mapped to the contract PatientHistoryTransferDetails before being
            // wrapped with the handler's message.
            var successResponse = new GetPatientHistoryTransferDetailsResponse(mapper.Map<Contracts.V3.Models.Patients.PatientHistoryTransferDetails>(response.Model), response.Message);

            return successResponse!.ToHttpResponse();
        }
    }
}
