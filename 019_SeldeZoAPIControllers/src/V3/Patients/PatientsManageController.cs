/*
 * Exposes patient write operations (create, merge, update, deceased state, history transfer and
 * removal, health plans, photo) as POST endpoints of version 3 of the API. Every action follows
 * the same path: bind the request model, build one MediatR command from it plus the current user's
 * id, send it through the mediator and turn the service response into either a typed error
 * response or a success response. On failure, the service errors are converted into error details
 * keyed by that endpoint's own error code enum, with "unknown_error" passed as the default code.
 * The update actions forward only the fields the client lists in ModifiedFields, so unlisted
 * values are left unchanged rather than overwritten. Actions share no state beyond the injected
 * services.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using SeldeZo.Application.Services.Patients.Command.AddPatientHealthPlan;
using SeldeZo.Application.Services.Patients.Command.MergePatients;
using SeldeZo.Application.Services.Patients.Command.RemoveFromHistory;
using SeldeZo.Application.Services.Patients.Command.SetPhoto;
using SeldeZo.Application.Services.Patients.Command.TransferToHistory;
using SeldeZo.Application.Services.Patients.Command.UpdateDeceasedState;
using SeldeZo.Application.Services.Patients.Command.UpdatePatientHealthPlan;
using SeldeZo.Contracts.V3.Models.Patients;
using SeldeZo.Domain.Shared.Common;
using CreatePatientModels = SeldeZo.Application.Services.Patients.Command.CreatePatient;
using UpdatePatientModels = SeldeZo.Application.Services.Patients.Command.UpdatePatient;

namespace SeldeZo.API.Controllers.V3.Patients
{
    /// <summary>
    /// The [Action] token is filled from each method's ActionName, so routes take the form
    /// api/v3/patients/manage.create or manage.setPhoto. The "patient.manage" authorization policy
    /// on the class applies to every action, so no endpoint here can be reached without it.
    /// </summary>
    [Route("api/v{version:apiVersion}/patients/manage.[Action]")]
    [ApiController]
    [SwaggerControllerName("patients/manage")]
    [ApiVersion("3")]
    [Authorize("patient.manage")]
    public class PatientsManageController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        /// <summary>
        /// Passed only to the error responses' ToHttpResponse, never on the success path.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the acting user's id, which every command below receives.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// All four services come from dependency injection; none is checked for null here.
        /// </summary>
        public PatientsManageController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.userSession = userSession;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreatePatientResponse), 200)]
        [ProducesResponseType(typeof(CreatePatientErrorResponse), 422)]
        public async Task<IActionResult> Create([FromBody][Required] CreatePatient request)
        {
            // Flat fields are copied as they are, while nested contract objects go through
            // AutoMapper into the command's own types. A profile must exist for each of these type
            // pairs, or AutoMapper throws at runtime. The Gender cast converts between two enums
            // by underlying number, so both enums must keep the same numeric values per member.
            // Arguments are positional: parameters of the same type, such as the three birth place
            // codes, would still compile if swapped, so the order must follow the command's
            // constructor.
            var serviceResponse = await this.mediator.Send(new CreatePatientModels.CreatePatientCommand(
                request.ProcessNumber,
                request.Name,
                request.DateOfBirth,
                (SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender,
                request.MaritalStatusId,
                request.EducationLevelId,
                request.OrganizationId,
                request.NationalityCode,
                request.CountryOfBirthCode,
                this.mapper.Map<CreatePatientModels.Residence>(request.Residence),
                this.mapper.Map<CreatePatientModels.PatientContact>(request.Contacts),
                this.mapper.Map<CreatePatientModels.TaxNumber>(request.TaxNumber),
                this.mapper.Map<System.Collections.Generic.List<CreatePatientModels.PatientHealthPlan>>(request.HealthPlans),
                this.mapper.Map<CreatePatientModels.IdentityDocument>(request.IdentityDocument),
                request.NationalHealthServiceNumber,
                this.userSession.GetUserId(),
                request.RegistrationTypeId,
                request.RegistrationDate,
                request.EmployeeNumber,
                this.mapper.Map<CreatePatientModels.FamilyMembership>(request.FamilyMembership),
                this.mapper.Map<CreatePatientModels.PatientOccupationalHealthcare>(request.OccupationalHealthCare),
                request.ParishOfBirthCode,
                request.CountyOfBirthCode,
                request.DistrictOfBirthCode));

            // The failure path adds the diagnostic context; the success path below is built
            // without it.
            if (serviceResponse.HasError)
            {
                return new CreatePatientErrorResponse(
                        serviceResponse.Message,
                        serviceResponse.Errors.ToErrorDetails<CreatePatientErrorCode>("unknown_error"))
                    .ToHttpResponse(this.diagnosticContext);
            }

            // On success, the service response's Model is returned to the client as the new
            // patient's id.
            return new CreatePatientResponse(
                    new PatientIdentifier
                    {
                        PatientId = serviceResponse.Model
                    },
                    serviceResponse.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("merge")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(MergePatientsErrorResponse), 422)]
        public async Task<IActionResult> Merge([FromBody][Required] MergePatients request)
        {
            // Both patient ids are forwarded unchanged; whatever the merge does with source and
            // target is left to the command's handler.
            var serviceResponse = await this.mediator.Send(new MergePatientsCommand(
                request.SourcePatientId,
                request.TargetPatientId,
                userSession.GetUserId()));

            if (serviceResponse.HasError)
            {
                return new MergePatientsErrorResponse(
                        serviceResponse.Message,
                        serviceResponse.Errors.ToErrorDetails<MergePatientsErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("update")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdatePatientErrorResponse), 422)]
        public async Task<IActionResult> Update([FromBody][Required] UpdatePatient request)
        {
            // Each top-level field goes through the same gate: if its property name, produced by
            // nameof, appears in request.ModifiedFields, the value is wrapped with
            // DomainPartialUpdate.WithData, otherwise null is passed to mean unchanged. Clients
            // must therefore send the C# property names, for example "DateOfBirth". Residence,
            // Contacts, FamilyMembership and TaxNumber are gated twice: the outer name must be
            // listed and each inner field must be in that object's own ModifiedFields. Example:
            // ModifiedFields ["Residence"] with Residence.ModifiedFields ["PostalCode"] yields a
            // Residence whose postal code is WithData and whose other five parts are null.
            // IdentityDocument is the exception, mapped whole by AutoMapper once listed.
            var serviceResponse = await this.mediator.Send(new UpdatePatientModels.UpdatePatientCommand(
                request.PatientId,
                request.ModifiedFields.Contains(nameof(request.Name)) ? DomainPartialUpdate.WithData(request.Name) : null,
                request.ModifiedFields.Contains(nameof(request.DateOfBirth)) ? DomainPartialUpdate.WithData(request.DateOfBirth) : null,
                request.ModifiedFields.Contains(nameof(request.Gender)) ? DomainPartialUpdate.WithData((SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender) : null,
                request.ModifiedFields.Contains(nameof(request.MaritalStatusId)) ? DomainPartialUpdate.WithData(request.MaritalStatusId) : null,
                request.ModifiedFields.Contains(nameof(request.EducationLevelId)) ? DomainPartialUpdate.WithData(request.EducationLevelId) : null,
                request.ModifiedFields.Contains(nameof(request.NationalityCode)) ? DomainPartialUpdate.WithData(request.NationalityCode) : null,
                request.ModifiedFields.Contains(nameof(request.CountryOfBirthCode)) ? DomainPartialUpdate.WithData(request.CountryOfBirthCode) : null,
                request.ModifiedFields.Contains(nameof(request.Residence)) ? DomainPartialUpdate.WithData(new UpdatePatientModels.Residence(
                    request.Residence?.ModifiedFields.Contains(nameof(request.Residence.Address)) == true ? DomainPartialUpdate.WithData(request.Residence.Address) : null,
                    request.Residence?.ModifiedFields.Contains(nameof(request.Residence.Locality)) == true ? DomainPartialUpdate.WithData(request.Residence.Locality) : null,
                    request.Residence?.ModifiedFields.Contains(nameof(request.Residence.PostalCode)) == true ? DomainPartialUpdate.WithData(request.Residence.PostalCode) : null,
                    request.Residence?.ModifiedFields.Contains(nameof(request.Residence.ParishCode)) == true ? DomainPartialUpdate.WithData(request.Residence.ParishCode) : null,
                    request.Residence?.ModifiedFields.Contains(nameof(request.Residence.CountyCode)) == true ? DomainPartialUpdate.WithData(request.Residence.CountyCode) : null,
                    request.Residence?.ModifiedFields.Contains(nameof(request.Residence.DistrictCode)) == true ? DomainPartialUpdate.WithData(request.Residence.DistrictCode): null)) : null,
                request.ModifiedFields.Contains(nameof(request.Contacts)) ? DomainPartialUpdate.WithData(new UpdatePatientModels.PatientContact(
                    request.Contacts?.ModifiedFields.Contains(nameof(request.Contacts.Phone)) == true ? DomainPartialUpdate.WithData(request.Contacts.Phone) : null,
                    request.Contacts?.ModifiedFields.Contains(nameof(request.Contacts.MobilePhone)) == true ? DomainPartialUpdate.WithData(request.Contacts.MobilePhone) : null,
                    request.Contacts?.ModifiedFields.Contains(nameof(request.Contacts.EmailAddress)) == true ? DomainPartialUpdate.WithData(request.Contacts.EmailAddress) : null)) : null,
                request.ModifiedFields.Contains(nameof(request.IdentityDocument)) ? DomainPartialUpdate.WithData(this.mapper.Map<UpdatePatientModels.IdentityDocument>(request.IdentityDocument)) : null,
                request.ModifiedFields.Contains(nameof(request.NationalHealthServiceNumber)) ? DomainPartialUpdate.WithData(request.NationalHealthServiceNumber) : null,
                request.ModifiedFields.Contains(nameof(request.RegistrationTypeId)) ? DomainPartialUpdate.WithData(request.RegistrationTypeId) : null,
                request.ModifiedFields.Contains(nameof(request.FamilyMembership)) ? DomainPartialUpdate.WithData(new UpdatePatientModels.FamilyMembership(
                    request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.SpousePatientId)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.SpousePatientId) : null,
                    request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.SpouseName)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.SpouseName) : null,
                    request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.FatherPatientId)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.FatherPatientId) : null,
                    request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.FatherName)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.FatherName) : null,
                    request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.MotherPatientId)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.MotherPatientId) : null,
                    request.FamilyMembership?.ModifiedFields.Contains(nameof(request.FamilyMembership.MotherName)) == true ? DomainPartialUpdate.WithData(request.FamilyMembership.MotherName) : null)): null,
                userSession.GetUserId(),
                request.ModifiedFields.Contains(nameof(request.ParishOfBirthCode)) ? DomainPartialUpdate.WithData(request.ParishOfBirthCode) : null,
                request.ModifiedFields.Contains(nameof(request.CountyOfBirthCode)) ? DomainPartialUpdate.WithData(request.CountyOfBirthCode) : null,
                request.ModifiedFields.Contains(nameof(request.DistrictOfBirthCode)) ? DomainPartialUpdate.WithData(request.DistrictOfBirthCode) : null,
                request.ModifiedFields.Contains(nameof(request.RegistrationDate)) ? DomainPartialUpdate.WithData(request.RegistrationDate) : null,
                request.ModifiedFields.Contains(nameof(request.TaxNumber)) ? DomainPartialUpdate.WithData(new UpdatePatientModels.TaxNumber(
                  request.TaxNumber?.ModifiedFields.Contains(nameof(request.TaxNumber.Number)) == true ? DomainPartialUpdate.WithData(request.TaxNumber.Number) : null,
                  request.TaxNumber?.ModifiedFields.Contains(nameof(request.TaxNumber.CountryCode)) == true ? DomainPartialUpdate.WithData(request.TaxNumber.CountryCode) : null)) : null));

            // This overload takes two enums, converting codes from the command's own error enum
            // into the contract's UpdatePatientErrorCode.
            if (serviceResponse.HasError)
            {
                return new UpdatePatientErrorResponse(
                        serviceResponse.Message,
                        serviceResponse.Errors.ToErrorDetails<UpdatePatientModels.UpdatePatientCommandErrorCode, UpdatePatientErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("updateDeceasedState")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateDeceasedStateErrorResponse), 422)]
        public async Task<IActionResult> UpdateDeceasedState([FromBody][Required] UpdatePatientDeath request)
        {
            // DateOfDeath is always forwarded, while cause of death, its pathology id and the
            // cancel-future-activities flag are gated by ModifiedFields. An unlisted one is passed
            // as null.
            var serviceResponse = await this.mediator.Send(new UpdateDeceasedStateCommand(
                request.PatientId,
                request.ModifiedFields.Contains(nameof(request.CauseOfDeath)) ? DomainPartialUpdate.WithData(request.CauseOfDeath) : null,
                request.DateOfDeath,
                request.ModifiedFields.Contains(nameof(request.CauseOfDeathPathologyId)) ? DomainPartialUpdate.WithData(request.CauseOfDeathPathologyId) : null,
                this.userSession.GetUserId(),
                request.ModifiedFields.Contains(nameof(request.CancelFutureActivities)) ? DomainPartialUpdate.WithData(request.CancelFutureActivities) : null));

            // Errors use UpdatePatientDeathErrorCode, the contract enum named after the request
            // model, not the action.
            if (serviceResponse.HasError)
            {
                return new UpdateDeceasedStateErrorResponse(
                    serviceResponse.Message,
                    serviceResponse.Errors.ToErrorDetails<UpdatePatientDeathErrorCode>("unknown_error"))
                    .ToHttpResponse(this.diagnosticContext);
            }

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("transferToHistory")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(TransferToHistoryErrorResponse), 422)]
        public async Task<IActionResult> TransferToHistory([FromBody][Required] TransferPatientToHistory request)
        {
            // No partial-update gating here: reason and the cancel flag are sent exactly as bound,
            // defaults included if the client omitted them.
            var serviceResponse = await this.mediator.Send(new TransferToHistoryCommand(
                request.PatientId,
                request.Reason,
                request.CancelFutureActivities,
                this.userSession.GetUserId()));
            
            if (serviceResponse.HasError)
            {
                return new TransferToHistoryErrorResponse(
                        serviceResponse.Message,
                        serviceResponse.Errors.ToErrorDetails<TransferPatientToHistoryErrorCode>("unknown_error"))
                    .ToHttpResponse(this.diagnosticContext);
            }

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("removeFromHistory")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveFromHistoryErrorResponse), 422)]
        public async Task<IActionResult> RemoveFromHistory([FromBody][Required] RemovePatientFromHistory request)
        {
            // Only the patient id and the acting user are needed.
            var serviceResponse = await this.mediator.Send(new RemoveFromHistoryCommand(
                request.PatientId,
                this.userSession.GetUserId()));

            if (serviceResponse.HasError)
            {
                return new RemoveFromHistoryErrorResponse(
                        serviceResponse.Message,
                        serviceResponse.Errors.ToErrorDetails<RemovePatientFromHistoryErrorCode>("unknown_error"))
                    .ToHttpResponse(this.diagnosticContext);
            }

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("addPatientHealthPlan")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddPatientHealthPlanErrorResponse), 422)]
        public async Task<IActionResult> AddPatientHealthPlan([FromBody][Required] AddPatientHealthPlan request)
        {
            // The command takes HealthPlanId before PatientId, unlike the other commands here,
            // which start with the patient id. Both are ids, so a swap would not be caught by the
            // types.
            var serviceResponse = await this.mediator.Send(new AddPatientHealthPlanCommand(
                request.HealthPlanId,
                request.PatientId,
                request.BeneficiaryNumber,
                request.StartDate,
                request.EndDate,
                request.FinancialEntityId,
                request.IsMainFinancialEntity,
                this.userSession.GetUserId()));

            // Like Update, this converts from the command's error enum to the contract enum.
            if (serviceResponse.HasError)
            {
                return new AddPatientHealthPlanErrorResponse(
                        serviceResponse.Message,
                        serviceResponse.Errors.ToErrorDetails<AddPatientHealthPlanCommandErrorCode, AddPatientHealthPlanErrorCode>("unknown_error"))
                    .ToHttpResponse(this.diagnosticContext);
            }

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();
        }

        [HttpPost]
        [ActionName("updatePatientHealthPlan")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdatePatientHealthPlanErrorResponse), 422)]
        public async Task<IActionResult> UpdatePatientHealthPlan([FromBody][Required] UpdatePatientHealthPlan request)
        {
            // Unlike Update, unlisted fields are passed as an explicit
            // DomainPartialUpdate.NotModified of the field's type, not null. Each type argument
            // must match the command parameter's type, for example DateTime? for EndDate. This
            // lets a cleared value be told apart from an omitted one: ModifiedFields ["EndDate"]
            // with EndDate null sends WithData(null), while leaving "EndDate" out sends
            // NotModified. Example: ModifiedFields ["StartDate", "IsMainFinancialEntity"] changes
            // only those two fields; the other four go through as NotModified.
            var serviceResponse = await this.mediator.Send(new UpdatePatientHealthPlanCommand(
                request.Id,
                request.ModifiedFields.Contains(nameof(request.HealthPlanId)) ? DomainPartialUpdate.WithData(request.HealthPlanId) : DomainPartialUpdate.NotModified<int>(),
                request.ModifiedFields.Contains(nameof(request.BeneficiaryNumber)) ? DomainPartialUpdate.WithData(request.BeneficiaryNumber) : DomainPartialUpdate.NotModified<string>(),
                request.ModifiedFields.Contains(nameof(request.StartDate)) ? DomainPartialUpdate.WithData(request.StartDate) : DomainPartialUpdate.NotModified<System.DateTime>(),
                request.ModifiedFields.Contains(nameof(request.EndDate)) ? DomainPartialUpdate.WithData(request.EndDate) : DomainPartialUpdate.NotModified<System.DateTime?>(),
                request.ModifiedFields.Contains(nameof(request.FinancialEntityId)) ? DomainPartialUpdate.WithData(request.FinancialEntityId) : DomainPartialUpdate.NotModified<int>(),
                request.ModifiedFields.Contains(nameof(request.IsMainFinancialEntity)) ? DomainPartialUpdate.WithData(request.IsMainFinancialEntity) : DomainPartialUpdate.NotModified<bool>(),
                this.userSession.GetUserId()));

            // Uses the two-enum conversion, from the command's error codes to
            // UpdatePatientHealthPlanErrorCode.
            if (serviceResponse.HasError)
            {
                return new UpdatePatientHealthPlanErrorResponse(
                        serviceResponse.Message,
                        serviceResponse.Errors.ToErrorDetails<UpdatePatientHealthPlanCommandErrorCode, UpdatePatientHealthPlanErrorCode>("unknown_error"))
                    .ToHttpResponse(this.diagnosticContext);
            }

            return new SuccessResponse(serviceResponse.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// FromForm, unlike every other action here, binds the request from form data so that the
        /// uploaded file can arrive with the patient id.
        /// </summary>
        [HttpPost]
        [ActionName("setPhoto")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SetPhotoErrorResponse), 422)]
        public async Task<IActionResult> SetPhoto([FromForm][Required] SetPatientPhoto request)
        {
            // The uploaded file is handed to the command as bound.
            var serviceResponse = await this.mediator.Send(new SetPhotoCommand(
                request.PatientId, 
                request.File,
                this.userSession.GetUserId()));

            if (serviceResponse.HasError)
            {
                return new SetPhotoErrorResponse(
                    serviceResponse.Message,
                    serviceResponse.Errors.ToErrorDetails<SetPhotoErrorCode>("unknown_error"))
                    .ToHttpResponse(this.diagnosticContext);
            }

            // Unlike the other actions, the success response is created without the service's
            // message, so any message returned on success is dropped here.
            return new SuccessResponse()
                .ToHttpResponse();
        }
    }
}
