/*
 * Exposes four authenticated POST endpoints that create a patient, partially update a patient, and
 * add or partially update a patient's health plan. Each action turns the request body into a
 * MediatR command, adds the current user's id from the session, sends the command, and turns the
 * result into a response. If the result reports an error, the errors become typed error details
 * and the response is written through the diagnostic context. Otherwise a success response is
 * returned. Both update actions send only the fields the client lists in ModifiedFields, so fields
 * that are not listed reach the handler as "no change" markers.
 */
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using API.Configuration.Helpers.Session;
using API.Responses;
using SeldeZo.Application.Services.Patients.Command.AddPatientHealthPlan;
using SeldeZo.Application.Services.Patients.Command.CreatePatient;
using SeldeZo.Application.Services.Patients.Command.UpdatePatient;
using SeldeZo.Application.Services.Patients.Command.UpdatePatientHealthPlan;
using SeldeZo.Contracts.Public.V1.Models.Patients;
using SeldeZo.Domain.Shared.Common;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using PeopleResidence = SeldeZo.Application.Services.Patients.Command.CreatePatient.Residence;
using PeoplePatientContact = SeldeZo.Application.Services.Patients.Command.CreatePatient.PatientContact;
using PeopleTaxNumber = SeldeZo.Application.Services.Patients.Command.CreatePatient.TaxNumber;
using PeopleHealthPlan = SeldeZo.Application.Services.Patients.Command.CreatePatient.PatientHealthPlan;
using PeopleIdentityDocument = SeldeZo.Application.Services.Patients.Command.CreatePatient.IdentityDocument;
using PeopleFamilyMembership = SeldeZo.Application.Services.Patients.Command.CreatePatient.FamilyMembership;
using PeopleOccupationalHealthcare = SeldeZo.Application.Services.Patients.Command.CreatePatient.PatientOccupationalHealthcare;
using UpPeopleResidence = SeldeZo.Application.Services.Patients.Command.UpdatePatient.Residence;
using UpPeoplePatientContact = SeldeZo.Application.Services.Patients.Command.UpdatePatient.PatientContact;
using UpPeopleTaxNumber = SeldeZo.Application.Services.Patients.Command.UpdatePatient.TaxNumber;
using UpPeopleIdentityDocument = SeldeZo.Application.Services.Patients.Command.UpdatePatient.IdentityDocument;
using UpPeopleFamilyMembership = SeldeZo.Application.Services.Patients.Command.UpdatePatient.FamilyMembership;
using API.Configuration.Helpers.Swagger;

namespace SeldeZo.API.Controllers.Public.V1.Patients
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so with version 1 the create
    /// endpoint resolves to api/v1/public/patients/manage.create. The "public.patient.manage"
    /// policy applies to all four actions.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/patients/manage.[Action]")]
    [ApiController]
    [SwaggerControllerName("patients/manage")]
    [ApiVersion("1")]
    [Authorize("public.patient.manage")]
    [ApiExplorerSettings(GroupName = "public")]
    public class PatientsManagePublicController : ControllerBase
    {
        /// <summary>
        /// AutoMapper converts the contract's nested objects into command types. Only Create and
        /// Update use it.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// The dispatcher that routes each command to its handler. Every action awaits exactly one
        /// Send.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Passed only on the error paths, when an error response is written.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the acting user's id, which every command carries as its last or near-last
        /// argument.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// ASP.NET Core resolves all four parameters from the dependency injection container for
        /// each request, because controllers are created per request.
        /// </summary>
        public PatientsManagePublicController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            IUserSession userSession
        )
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        /// <summary>
        /// Create Patient
        /// </summary>
        /// <response code="200">Creates a Patient with send data</response>
        /// <response code="422">Validation errors</response>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreatePatientResponse), 200)]
        [ProducesResponseType(typeof(CreatePatientErrorResponse), 422)]
        public async Task<IActionResult> Create([FromBody][Required] CreatePatient request)
        {
            // The arguments are positional and must follow the order of the CreatePatientCommand
            // constructor. Two adjacent arguments of the same type, such as the birth codes, could
            // be swapped without a compiler error. The Gender cast passes the contract enum's
            // numeric value straight to the domain enum, so the two enums must keep matching
            // values. Each nested object is converted whole by AutoMapper, and HealthPlans becomes
            // a List so a patient can be created with several plans at once.
            var response = await mediator.Send(
                new CreatePatientCommand(
                    request.ProcessNumber,
                    request.Name,
                    request.DateOfBirth,
                    (SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender,
                    request.MaritalStatusId,
                    request.EducationLevelId,
                    request.OrganizationId,
                    request.NationalityCode,
                    request.CountryOfBirthCode,
                    mapper.Map<PeopleResidence>(request.Residence),
                    mapper.Map<PeoplePatientContact>(request.Contacts),
                    mapper.Map<PeopleTaxNumber>(request.TaxNumber),
                    mapper.Map<List<PeopleHealthPlan>>(request.HealthPlans),
                    mapper.Map<PeopleIdentityDocument>(request.IdentityDocument),
                    request.NationalHealthServiceNumber,
                    userSession.GetUserId(),
                    request.RegistrationTypeId,
                    request.RegistrationDate,
                    request.EmployeeNumber,
                    mapper.Map<PeopleFamilyMembership>(request.FamilyMembership),
                    mapper.Map<PeopleOccupationalHealthcare>(request.OccupationalHealthCare),
                    request.ParishOfBirthCode,
                    request.CountyOfBirthCode,
                    request.DistrictOfBirthCode
                )
            );

            // The handler's error codes are turned into details typed as CreatePatientErrorCode.
            // The result is written as the CreatePatientErrorResponse declared for status 422.
            if (response.HasError)
                return new CreatePatientErrorResponse(response.Message, response.Errors.ToErrorDetails<CreatePatientErrorCode>()).ToHttpResponse(diagnosticContext);

            // On success, response.Model holds the new patient's id, which is returned inside
            // CreatePatientIdentifier together with the handler's message.
            return new CreatePatientResponse(
                new CreatePatientIdentifier {
                    PatientId = response.Model 
                },  
                response.Message
            ).ToHttpResponse();
        }

        /// <summary>
        /// Updates patient information including basic details, personal identification, 
        /// contact information, residence, family and tax details
        /// </summary>
        /// <response code="200">Updates a Patient with send data</response>
        /// <response code="422">Validation errors</response>
        [HttpPost]
        [ActionName("update")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdatePatientErrorResponse), 422)]
        public async Task<IActionResult> Update([FromBody][Required] UpdatePatient request)
        {
            // Each top-level field is checked against request.ModifiedFields by its C# property
            // name, because nameof(request.Name) yields "Name". A listed field is wrapped with
            // WithData even when its value is null, so a listed null can be told apart from a
            // field that was not sent, which gets a plain null. A nested object such as Residence
            // is only looked at when its own name is listed at the top level, and its inner
            // ModifiedFields is then checked field by field. If "Residence" is listed but the
            // object is null, the ?. and ?? false make every inner field null, and a Residence
            // with no changes is still wrapped. IdentityDocument has no inner field list and is
            // mapped whole. The user id sits between FamilyMembership and ParishOfBirthCode
            // because the constructor takes its arguments in that order.
            var response = await mediator.Send(
                new UpdatePatientCommand(
                    request.PatientId,
                    request.ModifiedFields.Contains(nameof(request.Name)) ? DomainPartialUpdate.WithData(request.Name) : null,
                    request.ModifiedFields.Contains(nameof(request.DateOfBirth)) ? DomainPartialUpdate.WithData(request.DateOfBirth) : null,
                    request.ModifiedFields.Contains(nameof(request.Gender)) ? DomainPartialUpdate.WithData((SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender) : null,
                    request.ModifiedFields.Contains(nameof(request.MaritalStatusId)) ? DomainPartialUpdate.WithData(request.MaritalStatusId) : null,
                    request.ModifiedFields.Contains(nameof(request.EducationLevelId)) ? DomainPartialUpdate.WithData(request.EducationLevelId) : null,
                    request.ModifiedFields.Contains(nameof(request.NationalityCode)) ? DomainPartialUpdate.WithData(request.NationalityCode) : null,
                    request.ModifiedFields.Contains(nameof(request.CountryOfBirthCode)) ? DomainPartialUpdate.WithData(request.CountryOfBirthCode) : null,
                    request.ModifiedFields.Contains(nameof(request.Residence)) ? DomainPartialUpdate.WithData(new UpPeopleResidence(
                        request.Residence?.ModifiedFields.Contains(nameof(request.Residence.Address)) ?? false ? DomainPartialUpdate.WithData(request.Residence.Address) : null,
                        request.Residence?.ModifiedFields.Contains(nameof(request.Residence.Locality)) ?? false ? DomainPartialUpdate.WithData(request.Residence.Locality) : null,
                        request.Residence?.ModifiedFields.Contains(nameof(request.Residence.PostalCode)) ?? false ? DomainPartialUpdate.WithData(request.Residence.PostalCode) : null,
                        request.Residence?.ModifiedFields.Contains(nameof(request.Residence.ParishCode)) ?? false ? DomainPartialUpdate.WithData(request.Residence.ParishCode) : null,
                        request.Residence?.ModifiedFields.Contains(nameof(request.Residence.CountyCode)) ?? false ? DomainPartialUpdate.WithData(request.Residence.CountyCode) : null,
                        request.Residence?.ModifiedFields.Contains(nameof(request.Residence.DistrictCode)) ?? false ? DomainPartialUpdate.WithData(request.Residence.DistrictCode) : null
                    )) : null,
                    request.ModifiedFields.Contains(nameof(request.Contacts)) ? DomainPartialUpdate.WithData(new UpPeoplePatientContact(
                        request.Contacts?.ModifiedFields.Contains(nameof(request.Contacts.Phone)) ?? false ? DomainPartialUpdate.WithData(request.Contacts.Phone) : null,
                        request.Contacts?.ModifiedFields.Contains(nameof(request.Contacts.MobilePhone)) ?? false ? DomainPartialUpdate.WithData(request.Contacts.MobilePhone) : null,
                        request.Contacts?.ModifiedFields.Contains(nameof(request.Contacts.EmailAddress)) ?? false ? DomainPartialUpdate.WithData(request.Contacts.EmailAddress) : null
                    )) : null,
                    request.ModifiedFields.Contains(nameof(request.IdentityDocument)) ? DomainPartialUpdate.WithData(mapper.Map<UpPeopleIdentityDocument>(request.IdentityDocument)) : null,
                    request.ModifiedFields.Contains(nameof(request.NationalHealthServiceNumber)) ? DomainPartialUpdate.WithData(request.NationalHealthServiceNumber) : null,
                    request.ModifiedFields.Contains(nameof(request.RegistrationTypeId)) ? DomainPartialUpdate.WithData(request.RegistrationTypeId) : null,
                    request.ModifiedFields.Contains(nameof(request.FamilyMembership)) ? DomainPartialUpdate.WithData(new UpPeopleFamilyMembership(
                        request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.SpousePatientId)) ?? false ? DomainPartialUpdate.WithData(request.FamilyMembership.SpousePatientId) : null,
                        request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.SpouseName)) ?? false ? DomainPartialUpdate.WithData(request.FamilyMembership.SpouseName) : null,
                        request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.FatherPatientId)) ?? false ? DomainPartialUpdate.WithData(request.FamilyMembership.FatherPatientId) : null,
                        request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.FatherName)) ?? false ? DomainPartialUpdate.WithData(request.FamilyMembership.FatherName) : null,
                        request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.MotherPatientId)) ?? false ? DomainPartialUpdate.WithData(request.FamilyMembership.MotherPatientId) : null,
                        request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.MotherName)) ?? false ? DomainPartialUpdate.WithData(request.FamilyMembership.MotherName) : null
                    )) : null,
                    userSession.GetUserId(),
                    request.ModifiedFields.Contains(nameof(request.ParishOfBirthCode)) ? DomainPartialUpdate.WithData(request.ParishOfBirthCode) : null,
                    request.ModifiedFields.Contains(nameof(request.CountyOfBirthCode)) ? DomainPartialUpdate.WithData(request.CountyOfBirthCode) : null,
                    request.ModifiedFields.Contains(nameof(request.DistrictOfBirthCode)) ? DomainPartialUpdate.WithData(request.DistrictOfBirthCode) : null,
                    request.ModifiedFields.Contains(nameof(request.RegistrationDate)) ? DomainPartialUpdate.WithData(request.RegistrationDate) : null,
                    request.ModifiedFields.Contains(nameof(request.TaxNumber)) ? DomainPartialUpdate.WithData(new UpPeopleTaxNumber(
                        request.TaxNumber?.ModifiedFields.Contains(nameof(request.TaxNumber.Number)) ?? false ? DomainPartialUpdate.WithData(request.TaxNumber.Number) : null,
                        request.TaxNumber?.ModifiedFields.Contains(nameof(request.TaxNumber.CountryCode)) ?? false ? DomainPartialUpdate.WithData(request.TaxNumber.CountryCode) : null
                    )) : null
                )
            );

            // This uses the two-type form of ToErrorDetails, which relates
            // UpdatePatientCommandErrorCode to the public UpdatePatientErrorCode, unlike Create,
            // which passes a single code type.
            if (response.HasError)
                return new UpdatePatientErrorResponse(response.Message, response.Errors.ToErrorDetails<UpdatePatientCommandErrorCode, UpdatePatientErrorCode>()).ToHttpResponse(diagnosticContext);

            // A successful update returns only the handler's message, with no updated data.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Update patient's health insurance
        /// </summary>
        /// <response code="200">Updates a Patient health insurance</response>
        /// <response code="422">Validation errors</response>
        [HttpPost]
        [ActionName("updatePatientHealthPlan")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdatePatientHealthPlanErrorResponse), 422)]
        public async Task<IActionResult> UpdatePatientHealthPlan([FromBody][Required] UpdatePatientHealthPlan request)
        {
            // Unlike Update, fields that are not listed here get
            // DomainPartialUpdate.NotModified<T>() instead of null. The type argument must match
            // each field's type, for example DateTime? for EndDate, so that a listed EndDate of
            // null is sent as WithData(null) while a missing one is sent as NotModified.
            // request.Id identifies the health-plan record to change, and no patient id is passed.
            var response = await mediator.Send(
                new UpdatePatientHealthPlanCommand(
                    request.Id,
                    request.ModifiedFields.Contains(nameof(request.HealthPlanId)) ? DomainPartialUpdate.WithData(request.HealthPlanId) : DomainPartialUpdate.NotModified<int>(),
                    request.ModifiedFields.Contains(nameof(request.BeneficiaryNumber)) ? DomainPartialUpdate.WithData(request.BeneficiaryNumber) : DomainPartialUpdate.NotModified<string>(),
                    request.ModifiedFields.Contains(nameof(request.StartDate)) ? DomainPartialUpdate.WithData(request.StartDate) : DomainPartialUpdate.NotModified<System.DateTime>(),
                    request.ModifiedFields.Contains(nameof(request.EndDate)) ? DomainPartialUpdate.WithData(request.EndDate) : DomainPartialUpdate.NotModified<System.DateTime?>(),
                    request.ModifiedFields.Contains(nameof(request.FinancialEntityId)) ? DomainPartialUpdate.WithData(request.FinancialEntityId) : DomainPartialUpdate.NotModified<int>(),
                    request.ModifiedFields.Contains(nameof(request.IsMainFinancialEntity)) ? DomainPartialUpdate.WithData(request.IsMainFinancialEntity) : DomainPartialUpdate.NotModified<bool>(),
                    userSession.GetUserId()
                )
            );

            // The health-plan command's error codes are related to the public
            // UpdatePatientHealthPlanErrorCode before being returned as a 422 error response.
            if (response.HasError)
                return new UpdatePatientHealthPlanErrorResponse(response.Message, response.Errors.ToErrorDetails<UpdatePatientHealthPlanCommandErrorCode, UpdatePatientHealthPlanErrorCode>()).ToHttpResponse(diagnosticContext);

            // This success path matches Update, returning only the message.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Add patient's health insurance
        /// </summary>
        /// <response code="200">Add a Patient health insurance</response>
        /// <response code="422">Validation errors</response>
        [HttpPost]
        [ActionName("addPatientHealthPlan")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddPatientHealthPlanErrorResponse), 422)]
        public async Task<IActionResult> AddPatientHealthPlan([FromBody][Required] AddPatientHealthPlan request)
        {
            // Adding a plan has no ModifiedFields, so every value, including a null EndDate, goes
            // to the command exactly as received. Both HealthPlanId and PatientId are passed so
            // the handler can link the plan to the patient.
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
                )
            );

            // The AddPatientHealthPlanCommandErrorCode values are related to the public
            // AddPatientHealthPlanErrorCode for the 422 response.
            if (response.HasError)
                return new AddPatientHealthPlanErrorResponse(response.Message, response.Errors.ToErrorDetails<AddPatientHealthPlanCommandErrorCode, AddPatientHealthPlanErrorCode>()).ToHttpResponse(diagnosticContext);

            // Unlike Create, no identifier is returned for the new health-plan record, only the
            // handler's message.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
