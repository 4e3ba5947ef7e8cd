/*
 * Exposes the version 2 patient administration HTTP endpoints: create, partial update,
 * deceased-state update, merge, read, search and photo download. Each action turns its body or
 * query values into one MediatR command or query, adds the caller's id from the user session, and
 * sends it through the mediator. AutoMapper converts nested contract objects into the
 * application-layer types on the way in, and the returned models back into contract types on the
 * way out. Each result is then split on HasError: errors become a typed error response rendered
 * with the diagnostic context, and success becomes a response carrying the model or message.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Patients.Command.CreatePatient;
using SeldeZo.Application.Services.Patients.Command.MergePatients;
using SeldeZo.Application.Services.Patients.Command.UpdateDeceasedState;
using SeldeZo.Application.Services.Patients.Command.UpdatePatient;
using SeldeZo.Application.Services.Patients.Query.GetPatient;
using SeldeZo.Application.Services.Patients.Query.Obsolete.GetPhoto;
using SeldeZo.Application.Services.Patients.Query.SearchPatients;
using SeldeZo.Contracts;
using SeldeZo.Contracts.V2.Models.PatientAdministration;
using SeldeZo.Domain.Shared.Common;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using PatientErrorCode = SeldeZo.Application.Services.Patients.Query.SearchPatients.SearchPatientsQueryErrorCode;
using GetPhotoErrorCode = SeldeZo.Contracts.V2.Models.PatientAdministration.GetPhotoErrorCode;

namespace SeldeZo.API.Controllers.V2.PatientAdministration
{
    /// <summary>
    /// The route template puts the ActionName after a dot, so Create is served at
    /// api/v2/patientAdministration/patients.create and Search at
    /// api/v2/patientAdministration/patients.search. The class-level Authorize requires an
    /// authenticated caller on every action. Each action then adds its own "patient.manage" or
    /// "patient.read" policy on top of that.
    /// </summary>
    [ApiVersion("2")]
    [Route("api/v{version:apiVersion}/patientAdministration/patients.[Action]")]
    [ApiController]
    [SwaggerControllerName("patientAdministration/patients")]
    [Authorize]
    public class PatientsController : ControllerBase
    {
        private readonly IMediator mediator;
        /// <summary>
        /// Passed only to the ToHttpResponse calls on error responses; success responses are
        /// rendered without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Converts nested contract objects into command types and result models into contract
        /// models; the matching type maps have to be registered for each pair used below, or the
        /// call fails at runtime.
        /// </summary>
        private readonly IMapper mapper;
        private readonly ILogger<PatientsController> logger;
        /// <summary>
        /// Supplies the caller's id that every command and query in this controller receives as an
        /// argument.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// All five dependencies come from the ASP.NET Core container and are stored as they are,
        /// without checks.
        /// </summary>
        public PatientsController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<PatientsController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Create a patient
        /// </summary>
        /// <param name="request">Patient creation info</param>
        /// <returns>The id of the created patient</returns>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreatePatientResponse), 200)]
        [ProducesResponseType(typeof(CreatePatientErrorResponse), 422)]
        [Authorize("patient.manage")]
        public async Task<IActionResult> Create([FromBody, Required] CreatePatient request)
        {
            // Arguments are positional and must follow the CreatePatientCommand constructor order
            // exactly. Several adjacent parameters share a type, so a swap could still compile.
            // Gender is cast between the contract enum and the domain enum by underlying numeric
            // value, so both enums must keep the same numbers. Residence, contacts, tax number,
            // health plans, identity document and family membership are mapped into the command's
            // own nested types. The last four constructor arguments are passed as null from this
            // endpoint.
            var response = await mediator.Send(new CreatePatientCommand(request.ProcessNumber,
                                                                        request.Name,
                                                                        request.DateOfBirth,
                                                                        (SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender,
                                                                        request.MaritalStatusId,
                                                                        request.EducationLevelId,
                                                                        request.OrganizationId,
                                                                        request.NationalityCode,
                                                                        request.CountryOfBirthCode,
                                                                        mapper.Map<SeldeZo.Application.Services.Patients.Command.CreatePatient.Residence>(request.Residence),
                                                                        mapper.Map<SeldeZo.Application.Services.Patients.Command.CreatePatient.PatientContact>(request.Contacts),
                                                                        mapper.Map<SeldeZo.Application.Services.Patients.Command.CreatePatient.TaxNumber>(request.TaxNumber),
                                                                        mapper.Map<System.Collections.Generic.List<SeldeZo.Application.Services.Patients.Command.CreatePatient.PatientHealthPlan>>(request.HealthPlans),
                                                                        mapper.Map<SeldeZo.Application.Services.Patients.Command.CreatePatient.IdentityDocument>(request.IdentityDocument),
                                                                        request.NationalHealthServiceNumber,
                                                                        userSession.GetUserId(),
                                                                        request.RegistrationTypeId,
                                                                        request.RegistrationDate,
                                                                        request.EmployeeNumber,
                                                                        mapper.Map<SeldeZo.Application.Services.Patients.Command.CreatePatient.FamilyMembership>(request.FamilyMembership),
                                                                        null,
                                                                        null,
                                                                        null,
                                                                        null));
            // On failure the error list is converted into CreatePatientErrorCode details, with
            // "unknown_error" given as the default code. On success response.Model is the new
            // patient id, wrapped in a PatientIdentifier.
            return response.HasError ?
                new CreatePatientErrorResponse(response.Message, response.Errors.ToErrorDetails<CreatePatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext) :
                new CreatePatientResponse(
                        new PatientIdentifier { PatientId = response.Model }, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Update a patient data [null values are ignored].
        /// Obs: to update the residence you must pass the full Residence (e.g. request.Residence with all the related fields)
        /// </summary>
        /// <param name="request">Patient update info</param>
        [HttpPost]
        [ActionName("update")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdatePatientErrorResponse), 422)]
        [Authorize("patient.manage")]
        public async Task<IActionResult> Update([FromBody, Required] UpdatePatient request)
        {
            // Top-level fields use a partial-update scheme: a field is sent only if its property
            // name, taken with nameof, appears in request.ModifiedFields. A field not listed
            // becomes a null argument. A listed field is wrapped with DomainPartialUpdate.WithData
            // even when its value is null, so "not sent" and "sent as null" reach the command
            // differently. Residence, Contacts and FamilyMembership repeat the same check one
            // level down against their own ModifiedFields. The `?.` with `== true` makes every
            // inner field null when the nested object itself is missing. For example,
            // ModifiedFields ["Residence"] with Residence.ModifiedFields ["PostalCode"] yields a
            // Residence wrapper whose only set field is PostalCode. IdentityDocument is not split
            // per field and is mapped whole.
            var response = await mediator.Send(new UpdatePatientCommand(
                                                   request.PatientId,
                                                   request.ModifiedFields.Contains(nameof(request.Name)) ? DomainPartialUpdate.WithData(request.Name) : null,
                                                   request.ModifiedFields.Contains(nameof(request.DateOfBirth)) ? DomainPartialUpdate.WithData(request.DateOfBirth) : null,
                                                   request.ModifiedFields.Contains(nameof(request.Gender)) ? DomainPartialUpdate.WithData((SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender) : null,
                                                   request.ModifiedFields.Contains(nameof(request.MaritalStatusId)) ? DomainPartialUpdate.WithData(request.MaritalStatusId) : null,
                                                   request.ModifiedFields.Contains(nameof(request.EducationLevelId)) ? DomainPartialUpdate.WithData(request.EducationLevelId) : null,
                                                   request.ModifiedFields.Contains(nameof(request.NationalityCode)) ? DomainPartialUpdate.WithData(request.NationalityCode) : null,
                                                   request.ModifiedFields.Contains(nameof(request.CountryOfBirthCode)) ? DomainPartialUpdate.WithData(request.CountryOfBirthCode) : null,
                                                   request.ModifiedFields.Contains(nameof(request.Residence)) ? DomainPartialUpdate.WithData(new SeldeZo.Application.Services.Patients.Command.UpdatePatient.Residence(
                                                                                                                request.Residence?.ModifiedFields.Contains(nameof(request.Residence.Address)) == true ? DomainPartialUpdate.WithData(request.Residence.Address) : null,
                                                                                                                request.Residence?.ModifiedFields.Contains(nameof(request.Residence.Locality)) == true ? DomainPartialUpdate.WithData(request.Residence.Locality) : null,
                                                                                                                request.Residence?.ModifiedFields.Contains(nameof(request.Residence.PostalCode)) == true ? DomainPartialUpdate.WithData(request.Residence.PostalCode) : null,
                                                                                                                request.Residence?.ModifiedFields.Contains(nameof(request.Residence.ParishCode)) == true ? DomainPartialUpdate.WithData(request.Residence.ParishCode) : null,
                                                                                                                request.Residence?.ModifiedFields.Contains(nameof(request.Residence.CountyCode)) == true ? DomainPartialUpdate.WithData(request.Residence.CountyCode) : null,
                                                                                                                request.Residence?.ModifiedFields.Contains(nameof(request.Residence.DistrictCode)) == true ? DomainPartialUpdate.WithData(request.Residence.DistrictCode) : null)) : null,
                                                   request.ModifiedFields.Contains(nameof(request.Contacts)) ? DomainPartialUpdate.WithData(new SeldeZo.Application.Services.Patients.Command.UpdatePatient.PatientContact(request.Contacts?.ModifiedFields.Contains(nameof(request.Contacts.Phone)) == true ? DomainPartialUpdate.WithData(request.Contacts.Phone) : null,
                                                       request.Contacts?.ModifiedFields.Contains(nameof(request.Contacts.MobilePhone)) == true ? DomainPartialUpdate.WithData(request.Contacts.MobilePhone) : null,
                                                       request.Contacts?.ModifiedFields.Contains(nameof(request.Contacts.EmailAddress)) == true ? DomainPartialUpdate.WithData(request.Contacts.EmailAddress) : null)) : null,
                                                    request.ModifiedFields.Contains(nameof(request.IdentityDocument)) ? DomainPartialUpdate.WithData(mapper.Map<SeldeZo.Application.Services.Patients.Command.UpdatePatient.IdentityDocument>(request.IdentityDocument)) : null,
                                                   request.ModifiedFields.Contains(nameof(request.NationalHealthServiceNumber)) ? DomainPartialUpdate.WithData(request.NationalHealthServiceNumber) : null,
                                                   request.ModifiedFields.Contains(nameof(request.RegistrationTypeId)) ? DomainPartialUpdate.WithData(request.RegistrationTypeId) : null,
                                                   request.ModifiedFields.Contains(nameof(request.FamilyMembership)) ? DomainPartialUpdate.WithData(new SeldeZo.Application.Services.Patients.Command.UpdatePatient.FamilyMembership(request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.SpousePatientId)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.SpousePatientId) : null,
                                                                                                                request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.SpouseName)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.SpouseName) : null,
                                                                                                                request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.FatherPatientId)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.FatherPatientId) : null,
                                                                                                                request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.FatherName)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.FatherName) : null,
                                                                                                                request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.MotherPatientId)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.MotherPatientId) : null,
                                                                                                                request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.MotherName)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.MotherName) : null)) : null,
                                                   userSession.GetUserId(),
                                                   null,
                                                   null,
                                                   null,
                                                   null,
                                                   null
                                                   ));

            // Error codes from the command's UpdatePatientCommandErrorCode are translated into the
            // contract's UpdatePatientErrorCode, with "unknown_error" as the default. Success
            // carries only the message, with no model.
            return response.HasError ?
                new UpdatePatientErrorResponse(response.Message, response.Errors.ToErrorDetails<UpdatePatientCommandErrorCode, UpdatePatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext) :
                new SuccessResponse(response.Message).ToHttpResponse();

        }

        /// <summary>
        /// Records a patient's death details as a partial update; only the patient id and the
        /// caller's id are needed besides the death fields themselves.
        /// </summary>
        [HttpPost]
        [ActionName("updateDeceasedState")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateDeceasedStateErrorResponse), 422)]
        [Authorize("patient.manage")]
        public async Task<IActionResult> UpdateDeceasedState([FromBody, Required] UpdatePatientDeath request)
        {
            // CauseOfDeath and CauseOfDeathPathologyId are gated by ModifiedFields in the same way
            // as Update. DateOfDeath is passed directly on every call, whether or not it is
            // listed. The final constructor argument is null from this endpoint.
            var result = await mediator.Send(new UpdateDeceasedStateCommand(
                                                 request.PatientId,
                                                 request.ModifiedFields.Contains(nameof(request.CauseOfDeath)) ? DomainPartialUpdate.WithData(request.CauseOfDeath) : null,
                                                 request.DateOfDeath,
                                                 request.ModifiedFields.Contains(nameof(request.CauseOfDeathPathologyId)) ? DomainPartialUpdate.WithData(request.CauseOfDeathPathologyId) : null,
                                                 userSession.GetUserId(),
                                                 null
                                                 ));

            // Errors map to UpdatePatientDeathErrorCode details; success returns only the
            // handler's message.
            return result.HasError ?
                new UpdateDeceasedStateErrorResponse(result.Message, result.Errors.ToErrorDetails<UpdatePatientDeathErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext) :
                new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Merges the source patient record into the target one; ordering and validation of the two
        /// ids are left to the command handler.
        /// </summary>
        [HttpPost]
        [ActionName("merge")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(MergePatientsErrorResponse), 422)]
        [Authorize("patient.manage")]
        public async Task<IActionResult> Merge([FromBody, Required] MergePatients request)
        {
            // The ids are passed in source-then-target order, matching the request property names,
            // so swapping them would reverse the merge direction.
            var result = await mediator.Send(new MergePatientsCommand(request.SourcePatientId, request.TargetPatientId, userSession.GetUserId()));

            // Errors become MergePatientsErrorCode details with "unknown_error" as the default;
            // success carries only the message.
            return result.HasError ?
                new MergePatientsErrorResponse(result.Message, result.Errors.ToErrorDetails<MergePatientsErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext) :
                new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get a patient personal details.
        /// </summary>
        /// <param name="patientId">The patient ID</param>
        /// <returns>The patient basic info</returns>
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetPatientResponse), 200)]
        [ProducesResponseType(typeof(GetPatientErrorResponse), 422)]
        [Authorize("patient.read")]
        public async Task<IActionResult> Get([FromQuery, Required] int patientId)
        {
            // Only the patient id and the caller's id go into the query; any access check on that
            // pair happens in the handler.
            var response = await mediator.Send(new GetPatientQuery(patientId, userSession.GetUserId()));
            // On success the application model is mapped to the contract Patient type before
            // wrapping. Error details use GetPatientErrorCode.
            return response.HasError ?
                new GetPatientErrorResponse(response.Message, response.Errors.ToErrorDetails<GetPatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext) :
                new GetPatientResponse(mapper.Map<SeldeZo.Contracts.V2.Models.PatientAdministration.Patient>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Search for patients.
        /// </summary>
        /// <param name="processNumber">Returns the exact patient with the given process number (if it exists).</param>
        /// <param name="name">Returns the patients that contain the given patient name.</param>
        /// <param name="dateOfBirth">Returns the patients with the given date of birth.</param>
        /// <param name="employeeNumber">Returns the patient with the according employee number.</param>
        /// <param name="identityDocumentNumber">Returns the patient with the according Document (e.g. Passport, Cédula) number.</param>
        /// <param name="taxNumber">Returns the patient with the according Tax Number (e.g. NIF) number.</param>
        /// <param name="nationalHealthServiceNumber">Returns the patient with the according National Health Service (e.g. Dispense SNS) number.</param>
        /// <param name="phone">Returns the patients that contain the given patient phone number.</param>
        /// <param name="mobilePhone">Returns the patients that contain the given patient mobile phone number.</param>
        /// <param name="emailAddress">Returns the patients that contain the given patient email.</param>
        /// <returns>Found patients</returns>
        [HttpGet]
        [ActionName("search")]
        [ProducesResponseType(typeof(SearchPatientResponse), 200)]
        [ProducesResponseType(typeof(SearchPatientErrorResponse), 422)]
        [Authorize("patient.read")]
        public async Task<IActionResult> Search(
            [FromQuery] long? processNumber,
            [FromQuery] string name,
            [FromQuery] System.DateTime? dateOfBirth,
            [FromQuery] string employeeNumber,
            [FromQuery] string identityDocumentNumber,
            [FromQuery] string taxNumber,
            [FromQuery] long? nationalHealthServiceNumber,
            [FromQuery] string phone,
            [FromQuery] string mobilePhone,
            [FromQuery] string emailAddress,
            [FromQuery] PaginationParameters pagination)
        {
            // The query constructor takes dateOfBirth, name and processNumber in a different order
            // from the action's parameters. Arguments must follow the constructor, not the action
            // signature. Several string filters sit next to each other, so swapping two of them
            // would compile and silently search the wrong column. Pagination is copied field by
            // field into API.Pagination.PaginationParameters. The global:: prefix is needed
            // because, inside the SeldeZo.API namespace, a bare API would resolve to SeldeZo.API
            // first.
            var response = await mediator.Send(new SearchPatientsQuery(
                                                                    dateOfBirth,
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

            // PatientErrorCode is the alias for SearchPatientsQueryErrorCode, so query error codes
            // are translated into the contract's SearchPatientErrorCode. The early return skips
            // the mapping below.
            if (response.HasError)
                return new SearchPatientErrorResponse(response.Message, response.Errors.ToErrorDetails<PatientErrorCode, SearchPatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);


            // The handler's paged model is mapped to a PagedModel of contract SearchPatientResult
            // items, which also requires a map for the page wrapper itself.
            var result = mapper.Map<SeldeZo.Contracts.PagedModel<SeldeZo.Contracts.V2.Models.PatientAdministration.SearchPatientResult>>(response.Model);
            return new SearchPatientResponse(result, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get a photo from a patient
        /// </summary>
        /// <param name="patientId">Patient identifier</param>
        [HttpGet]
        [ActionName("getPhoto")]
        [ProducesResponseType(typeof(FileContentResult), 200)]
        [ProducesResponseType(typeof(GetPhotoErrorResponse), 422)]
        [Produces("image/jpeg", "application/json")]
        [Authorize("patient.read")]
        public async Task<IActionResult> GetPhoto([FromQuery, Required] int patientId)
        {
            // GetPhotoErrorCode here is the contract enum chosen by the alias at the top, not a
            // same-named type from the imported query namespace.
            var response = await mediator.Send(new GetPhotoQuery(patientId, userSession.GetUserId()));

            // Success returns response.Model as a raw file body typed image/jpeg, while errors
            // stay JSON. This is why the action declares both content types.
            return response.HasError ?
                new GetPhotoErrorResponse(response.Message, response.Errors.ToErrorDetails<GetPhotoErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext) :
                File(response.Model, "image/jpeg");
        }
    }
}
