/*
 * Exposes HTTP endpoints for searching patients, listing a patient's health plans, creating and
 * partially updating patients, and adding or updating a patient's health plans. Each action builds
 * a MediatR query or command from the request, always appending the caller's id from the user
 * session, and awaits the handler's result. When the result has an error, its application error
 * codes are converted to contract error codes and the error response is rendered with the
 * diagnostic context. Otherwise any model is mapped to contract types with AutoMapper and wrapped
 * in a success response. The controller keeps no state between requests beyond its injected
 * services.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Pagination;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Patients.Command.AddPatientHealthPlan;
using SeldeZo.Application.Services.Patients.Command.CreatePatient;
using SeldeZo.Application.Services.Patients.Command.UpdatePatient;
using SeldeZo.Application.Services.Patients.Command.UpdatePatientHealthPlan;
using SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans;
using SeldeZo.Application.Services.Patients.Query.SearchPatients;
using SeldeZo.Contracts;
using SeldeZo.Contracts.DS.V1.Models.Patients;
using MediatR;
using SeldeZo.Domain.Shared.Common;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using CreatePatientModels = SeldeZo.Application.Services.Patients.Command.CreatePatient;
using UpdatePatientModels = SeldeZo.Application.Services.Patients.Command.UpdatePatient;

namespace SeldeZo.API.Controllers.DS.V1.Patients
{
    /// <summary>
    /// The [Action] token is filled from each method's ActionName, so the search action resolves to
    /// api/ds/v1/patients.search. The authorization policy applies to every action in this class.
    /// </summary>
    [Route("api/ds/v{version:apiVersion}/patients.[Action]")]
    [ApiController]
    [SwaggerControllerName("patients")]
    [ApiVersion("1")]
    [Authorize("ds.patient.manage")]
    [ApiExplorerSettings(GroupName = "ds")]
    public class PatientsDSController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        /// <summary>
        /// Only error responses receive this context when they are converted to HTTP results;
        /// success responses are rendered without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Every query and command built here carries the id returned by GetUserId, so handlers
        /// always know which user made the request.
        /// </summary>
        private readonly global::API.Configuration.Helpers.Session.IUserSession userSession;

        /// <summary>
        /// All four collaborators come from dependency injection and are stored unchanged for use
        /// by the actions.
        /// </summary>
        public PatientsDSController(IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            global::API.Configuration.Helpers.Session.IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }
        /// <summary>
        /// Every filter is optional and bound from the query string, so a request can combine any
        /// subset of them with the paging values.
        /// </summary>
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchPatientResponse), 200)]
        [ProducesResponseType(typeof(SearchPatientErrorResponse), 422)]
        public async Task<IActionResult> Search(
            [FromQuery] long? processNumber,
            [FromQuery] string name,
            [FromQuery] DateTime? dateOfBirth,
            [FromQuery] string employeeNumber,
            [FromQuery] string identityDocumentNumber,
            [FromQuery] string taxNumber,
            [FromQuery] long? nationalHealthServiceNumber,
            [FromQuery] string phone,
            [FromQuery] string mobilePhone,
            [FromQuery] string emailAddress,
            [FromQuery] SeldeZo.Contracts.PaginationParameters pagination)
        {

            // The query constructor takes the filters in a different order from this method's
            // parameters (dateOfBirth, then name, then processNumber), so reordering either list
            // needs care. The contract paging type is copied field by field into the API paging
            // type that the query expects.
            var response = await mediator.Send(new SearchPatientsQuery(dateOfBirth, name, processNumber, employeeNumber, identityDocumentNumber, taxNumber, nationalHealthServiceNumber, phone, mobilePhone, emailAddress, new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize), userSession.GetUserId()));
            // Search-specific error codes are translated from the query's code enum to the
            // contract's code enum before the error response is built.
            if (response.HasError)
                return new SearchPatientErrorResponse(response.Message, response.Errors.ToErrorDetails<SearchPatientsQueryErrorCode, SearchPatientErrorCode>()).ToHttpResponse(diagnosticContext);
            // The handler's paged model is projected into the contract PagedModel of
            // SearchPatientResult, which keeps the handler's types out of the public response.
            var model = mapper.Map<SeldeZo.Contracts.PagedModel<SeldeZo.Contracts.DS.V1.Models.Patients.SearchPatientResult>>(response.Model);
            return new SearchPatientResponse(model, response.Message).ToHttpResponse();

        }
        /// <summary>
        /// Returns every health plan linked to one patient; patientId is marked required, so model
        /// validation runs before the handler is reached.
        /// </summary>
        [HttpGet]
        [ActionName("listHealthPlans")]
        [ProducesResponseType(typeof(ListPatientHealthPlansResponse), 200)]
        [ProducesResponseType(typeof(ListPatientHealthPlansErrorResponse), 422)]
        public async Task<IActionResult> ListPatientHealthPlans([FromQuery] [Required] int patientId)
        {            
            var response = await mediator.Send(new GetPatientHealthPlansQuery(patientId, userSession.GetUserId()));
            if (response.HasError)
                return new ListPatientHealthPlansErrorResponse(response.Message, response.Errors.ToErrorDetails<GetPatientHealthPlansQueryErrorCode, ListPatientHealthPlansErrorCode>()).ToHttpResponse(diagnosticContext);
            // The handler's list is mapped element by element into the contract
            // ListPatientHealthPlans type.
            return new ListPatientHealthPlansResponse(mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.DS.V1.Models.Patients.ListPatientHealthPlans>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a patient from a reduced contract that fills only part of the command; every
        /// other command argument is passed as an explicit null.
        /// </summary>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreatePatientResponse), 200)]
        [ProducesResponseType(typeof(CreatePatientErrorResponse), 422)]
        public async Task<IActionResult> Create([FromBody] [Required] CreatePatient request)
        {

            // Gender is converted to the domain enum by a cast on the underlying value, so both
            // enums must assign the same numbers to the same genders. Nested parts such as
            // residence, contacts, tax number, identity document and the health plan list are
            // mapped whole by AutoMapper.
            var response = await mediator.Send(
                new CreatePatientCommand(
                    processNumber: null,
                    request.Name,
                    request.DateOfBirth,
                    (SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender,
                    maritalStatusId: null,
                    educationLevelId: null,
                    request.OrganizationId,
                    nationalityCode: null,
                    countryOfBirthCode: null,
                    mapper.Map<CreatePatientModels.Residence>(request.Residence),
                    mapper.Map<CreatePatientModels.PatientContact>(request.Contacts),
                    mapper.Map<CreatePatientModels.TaxNumber>(request.TaxNumber),
                    mapper.Map<System.Collections.Generic.List<CreatePatientModels.PatientHealthPlan>>(request.HealthPlans),
                    mapper.Map<CreatePatientModels.IdentityDocument>(request.IdentityDocument),
                    request.NationalHealthServiceNumber,
                    userSession.GetUserId(),
                    registrationTypeId: null,
                    registrationDate: null,
                    employeeNumber: null,
                    familyMembership: null,
                    patientOccupationalHealthcare: null,
                    parishOfBirthCode: null,
                    countyOfBirthCode: null,
                    districtOfBirthCode: null)
            );
            // Unlike the other actions, this conversion is given only the contract error code
            // type.
            if (response.HasError)
                return new CreatePatientErrorResponse(response.Message, response.Errors.ToErrorDetails<CreatePatientErrorCode>()).ToHttpResponse(diagnosticContext);
            // On success the handler's model is the new patient's identifier, which is returned
            // inside CreatePatientIdentifier.
            return new CreatePatientResponse(new CreatePatientIdentifier { PatientId = response.Model }, response.Message).ToHttpResponse();
        }
        /// <summary>
        /// Applies a partial update driven by name lists. A top-level field is sent only when its
        /// name is in request.ModifiedFields; otherwise its argument is null. Residence, Contacts
        /// and TaxNumber have their own ModifiedFields, and an inner field is sent only when both
        /// the outer and inner names are listed. For example, with ModifiedFields ["Residence"] and
        /// Residence.ModifiedFields ["PostalCode"], a Residence update goes out with only
        /// PostalCode set. If the outer name is listed but the nested object is null, the ?. and ??
        /// false make every inner value null, yet the wrapper is still sent.
        /// </summary>
        [HttpPost]
        [ActionName("update")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdatePatientErrorResponse), 422)]
        public async Task<IActionResult> Update([FromBody] [Required] UpdatePatient request)
        {
            // Arguments are positional, so each literal null stands for a command parameter this
            // contract does not expose; inserting or removing an argument shifts the meaning of
            // every later one. IdentityDocument is mapped whole rather than field by field.
            var response = await mediator.Send(
                new UpdatePatientCommand(
                    request.PatientId,
                    request.ModifiedFields.Contains("Name") ? DomainPartialUpdate.WithData(request.Name) : null,
                    request.ModifiedFields.Contains("DateOfBirth") ? DomainPartialUpdate.WithData(request.DateOfBirth) : null,
                    request.ModifiedFields.Contains("Gender") ? DomainPartialUpdate.WithData((SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender) : null,
                    null,
                    null,
                    null,
                    null,
                    request.ModifiedFields.Contains("Residence") ? DomainPartialUpdate.WithData(new UpdatePatientModels.Residence(

                        (request.Residence?.ModifiedFields.Contains("Address") ?? false) ? DomainPartialUpdate.WithData(request.Residence.Address) : null,
                        (request.Residence?.ModifiedFields.Contains("Locality") ?? false) ? DomainPartialUpdate.WithData(request.Residence.Locality) : null,
                        (request.Residence?.ModifiedFields.Contains("PostalCode") ?? false) ? DomainPartialUpdate.WithData(request.Residence.PostalCode) : null,
                        (request.Residence?.ModifiedFields.Contains("ParishCode") ?? false) ? DomainPartialUpdate.WithData(request.Residence.ParishCode) : null,
                        (request.Residence?.ModifiedFields.Contains("CountyCode") ?? false) ? DomainPartialUpdate.WithData(request.Residence.CountyCode) : null,
                        (request.Residence?.ModifiedFields.Contains("DistrictCode") ?? false) ? DomainPartialUpdate.WithData(request.Residence.DistrictCode) : null
                        )
                        ) : null,
                    request.ModifiedFields.Contains("Contacts") ? DomainPartialUpdate.WithData(new UpdatePatientModels.PatientContact(
                        (request.Contacts?.ModifiedFields.Contains("Phone") ?? false) ? DomainPartialUpdate.WithData(request.Contacts.Phone) : null,
                        (request.Contacts?.ModifiedFields.Contains("MobilePhone") ?? false) ? DomainPartialUpdate.WithData(request.Contacts.MobilePhone) : null,
                        (request.Contacts?.ModifiedFields.Contains("EmailAddress") ?? false) ? DomainPartialUpdate.WithData(request.Contacts.EmailAddress) : null
                        )
                        ) : null,

                    request.ModifiedFields.Contains("IdentityDocument") ? DomainPartialUpdate.WithData(mapper.Map<UpdatePatientModels.IdentityDocument>(request.IdentityDocument)) : null,
                    request.ModifiedFields.Contains("NationalHealthServiceNumber") ? DomainPartialUpdate.WithData(request.NationalHealthServiceNumber) : null,
                    null,
                    null,
                    userSession.GetUserId(),
                    null,
                    null,
                    null,
                    null,
                    request.ModifiedFields.Contains("TaxNumber") ? DomainPartialUpdate.WithData(new UpdatePatientModels.TaxNumber(
                        (request.TaxNumber?.ModifiedFields.Contains("Number") ?? false) ? DomainPartialUpdate.WithData(request.TaxNumber.Number) : null,
                        (request.TaxNumber?.ModifiedFields.Contains("CountryCode") ?? false) ? DomainPartialUpdate.WithData(request.TaxNumber.CountryCode) : null
                        )
                        ) : null
                    )
                );
            // Update failures go through the same two-enum translation as search before the
            // 422-declared error response is built.
            if (response.HasError)
                return new UpdatePatientErrorResponse(response.Message, response.Errors.ToErrorDetails<UpdatePatientCommandErrorCode, UpdatePatientErrorCode>()).ToHttpResponse(diagnosticContext);
            // A successful update returns only the handler's message, with no model.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// The action name is used as written in the route, so clients must call exactly that path
        /// segment. Unlisted fields are sent as NotModified values of the matching type rather than
        /// null. For example, ModifiedFields ["EndDate"] sends WithData for the end date and
        /// NotModified for the other five fields.
        /// </summary>
        [HttpPost]
        [ActionName("updatdraraTroPlan")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdatePatientHealthPlanErrorResponse), 422)]
        public async Task<IActionResult> UpdatePatientHealthPlan([FromBody] [Required] UpdatePatientHealthPlan request)
        {
            // request.Id is always passed through unchanged as the first argument, whatever
            // ModifiedFields contains.
            var response = await mediator.Send(
                new UpdatePatientHealthPlanCommand(
                    request.Id,
                    request.ModifiedFields.Contains("HealthPlanId") ? DomainPartialUpdate.WithData(request.HealthPlanId) : DomainPartialUpdate.NotModified<int>(),
                    request.ModifiedFields.Contains("BeneficiaryNumber") ? DomainPartialUpdate.WithData(request.BeneficiaryNumber) : DomainPartialUpdate.NotModified<string>(),
                    request.ModifiedFields.Contains("StartDate")         ? DomainPartialUpdate.WithData(request.StartDate) : DomainPartialUpdate.NotModified<DateTime>(),
                    request.ModifiedFields.Contains("EndDate")           ? DomainPartialUpdate.WithData(request.EndDate) : DomainPartialUpdate.NotModified<DateTime?>(),
                    request.ModifiedFields.Contains("FinancialEntityId") ? DomainPartialUpdate.WithData(request.FinancialEntityId) : DomainPartialUpdate.NotModified<int>(),
                    request.ModifiedFields.Contains("IsMainFinancialEntity") ? DomainPartialUpdate.WithData(request.IsMainFinancialEntity) : DomainPartialUpdate.NotModified<bool>(),
                    userSession.GetUserId()
                    ));
            // Error codes are translated from the command's enum to the contract enum, as in the
            // other actions.
            if (response.HasError)
                return new UpdatePatientHealthPlanErrorResponse(response.Message, response.Errors.ToErrorDetails<UpdatePatientHealthPlanCommandErrorCode, UpdatePatientHealthPlanErrorCode>()).ToHttpResponse(diagnosticContext);
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Links a health plan to a patient. Every field is passed straight to the command with no
        /// ModifiedFields filtering, so the whole plan must be supplied.
        /// </summary>
        [HttpPost]
        [ActionName("addHealthPlan")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddPatientHealthPlanErrorResponse), 422)]
        public async Task<IActionResult> AddPatientHealthPlan([FromBody] [Required] AddPatientHealthPlan request)
        {
            // Note the argument order: the health plan id comes before the patient id.
            var response = await mediator.Send(
                new AddPatientHealthPlanCommand(
                    request.HealthPlanId,
                    request.PatientId,
                    request.BeneficiaryNumber,
                    request.StartDate,
                    request.EndDate,
                    request.FinancialEntityId,
                    request.IsMainFinancialEntity,
                    userSession.GetUserId()
                    ));
            if (response.HasError)
                return new AddPatientHealthPlanErrorResponse(response.Message, response.Errors.ToErrorDetails<AddPatientHealthPlanCommandErrorCode, AddPatientHealthPlanErrorCode>()).ToHttpResponse(diagnosticContext);
            // Success carries only the handler's message; no identifier for the new link is
            // returned.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
