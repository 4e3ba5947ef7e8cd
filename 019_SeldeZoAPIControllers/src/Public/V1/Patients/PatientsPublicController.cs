/*
 * Public read-only patient endpoints. Each action builds a MediatR query from the query-string
 * values and the caller's id taken from the session, then sends it. If the result has errors, the
 * codes are translated to public error codes and sent back as an error response. Otherwise the
 * model is mapped to contract types through the maps in PatientsProfile and wrapped in a success
 * response. Only the error path receives the Serilog diagnostic context.
 */
using API.Configuration.Helpers.Swagger;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans;
using SeldeZo.Application.Services.Patients.Query.SearchPatients;
using SeldeZo.Contracts.Public.V1.Models.Patients;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Responses;
using SeldeZo.Contracts;
using SeldeZo.API.Controllers.Public.V1.Patients.Mappings;
using SeldeZo.Contracts.Public.V1;

namespace SeldeZo.API.Controllers.Public.V1.Patients
{
    /// <summary>
    /// [Action] is replaced by each ActionName, so Search answers GET
    /// api/v1/public/patients.search.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/patients.[Action]")]
    [ApiController]
    [SwaggerControllerName("patients")]
    [ApiVersion("1")]
    [Authorize(Policy = "public.patient.read")]
    [ApiExplorerSettings(GroupName = "public")]
    public class PatientsPublicController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        
        public PatientsPublicController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        /// <summary>
        /// Every filter is optional: nullable numbers and dates stay null when absent, and the
        /// query receives them as given.
        /// </summary>
        [HttpGet, ActionName("search")]
        [ProducesResponseType(typeof(SearchPatientResponse), 200)]
        [ProducesResponseType(typeof(SearchPatientErrorResponse), 422)]
        public async Task<IActionResult> Search([FromQuery] long? processNumber, [FromQuery] string name,
            [FromQuery] DateTime? dateOfBirth, [FromQuery] string employeeNumber, [FromQuery] string identityDocumentNumber,
            [FromQuery] string taxNumber, [FromQuery] long? nationalHealthServiceNumber, [FromQuery] string phone,
            [FromQuery] string mobilePhone, [FromQuery] string emailAddress, [FromQuery] PaginationParameters pagination)
        {
            // The filter values are passed to the query in a different order from the method's
            // parameters, with dateOfBirth first. The contract pagination is rebuilt as the
            // application's PaginationParameters. Inside the SeldeZo.API namespace a bare "API"
            // would resolve to SeldeZo.API, so global:: is needed to reach the root API namespace.
            var response = await mediator.Send(new SearchPatientsQuery(
                dateOfBirth, name, processNumber, employeeNumber, identityDocumentNumber, taxNumber, nationalHealthServiceNumber,
                phone, mobilePhone, emailAddress,
                new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize), userSession.GetUserId()));

            // The declared 422 type is the error response, so this branch returns before any
            // mapping is done.
            if (response.HasError)
            {
                return new SearchPatientErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<SearchPatientsQueryErrorCode, SearchPatientErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // Mapping the paged result needs the SearchPatientResult element map from
            // PatientsProfile.
            var resultModel = mapper.Map<PagedModel<SeldeZo.Contracts.Public.V1.Models.Patients.SearchPatientResult>>(response.Model);
            
            return new SearchPatientResponse(resultModel, response.Message).ToHttpResponse();
        }
        
        
        /// <summary>
        /// patientId is marked Required, and it is forwarded unchanged with the session user id.
        /// </summary>
        [HttpGet, ActionName("listHealthPlans")]
        [ProducesResponseType(typeof(ListPatientHealthPlansResponse), 200)]
        [ProducesResponseType(typeof(ListPatientHealthPlansErrorResponse), 422)]
        public async Task<IActionResult> ListPatientHealthPlans([FromQuery, System.ComponentModel.DataAnnotations.Required] int patientId)
        {
            var response = await mediator.Send(new GetPatientHealthPlansQuery(patientId, userSession.GetUserId()));

            if (response.HasError)
            {
                // Same error translation as Search, but from the GetPatientHealthPlans error
                // codes.
                return new ListPatientHealthPlansErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<GetPatientHealthPlansQueryErrorCode, ListPatientHealthPlansErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            
            // Each application PatientHealthPlan becomes a ListPatientHealthPlans entry, and the
            // query's message is passed through.
            return new ListPatientHealthPlansResponse(mapper.Map<System.Collections.Generic.List<ListPatientHealthPlans>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
