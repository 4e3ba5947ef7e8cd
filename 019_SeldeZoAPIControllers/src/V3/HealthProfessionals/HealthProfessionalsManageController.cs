using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Pagination;
using API.Responses;
using API.Configuration.Helpers.Swagger;
using AutoMapper;
using SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory;
using SeldeZo.Application.Services.HealthProfessional.Command.AddUserProfiles;
using SeldeZo.Application.Services.HealthProfessional.Command.CreatePerson;
using SeldeZo.Application.Services.HealthProfessional.Command.CreateUser;
using SeldeZo.Application.Services.HealthProfessional.Command.RemoveUserActiveDirectory;
using SeldeZo.Application.Services.HealthProfessional.Command.RemoveUserProfiles;
using SeldeZo.Application.Services.HealthProfessional.Command.UpdatePerson;
using SeldeZo.Application.Services.HealthProfessional.Command.UpdateUser;
using SeldeZo.Application.Services.HealthProfessional.Command.UpdateUserActiveDirectory;
using SeldeZo.Contracts.V3.Models.HealthProfessionals;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using Add = SeldeZo.Application.Services.HealthProfessional.Command.CreatePerson.CreatePersonSpecialty;
using Update = SeldeZo.Application.Services.HealthProfessional.Command.UpdatePerson.UpdatePersonSpecialty;
using CreateUserResponse = SeldeZo.Contracts.V3.Models.HealthProfessionals.CreateUserResponse;
using AddActiveDirectoryConfiguration = SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory.AddActiveDirectoryConfiguration;
using CreateUserAccountRelation = SeldeZo.Application.Services.HealthProfessional.Command.CreateUser.CreateUserAccountRelation;
using CreateActiveDirectoryConfiguration = SeldeZo.Application.Services.HealthProfessional.Command.CreateUser.CreateActiveDirectoryConfiguration;
using UpdateActiveDirectoryConfiguration = SeldeZo.Application.Services.HealthProfessional.Command.UpdateUserActiveDirectory.UpdateActiveDirectoryConfiguration;
using UpdateUserAccountRelation = SeldeZo.Application.Services.HealthProfessional.Command.UpdateUser.UpdateUserAccountRelation;

namespace SeldeZo.API.Controllers.V3.HealthProfessionals
{
    /// <summary>
    /// The action name is appended after "manage.", so routes look like
    /// api/v3/healthProfessionals/manage.activeDirectory.add. Renaming an ActionName changes the
    /// public URL.
    /// </summary>
    [Route("api/v{version:apiVersion}/healthProfessionals/manage.[Action]")]
    [ApiController]
    [Authorize("healthProfessional.manage")]
    [SwaggerControllerName("healthProfessionals/manage")]
    [ApiVersion("3")]
    public class HealthProfessionalsManageController : ControllerBase
    {
        private readonly ILogger<HealthProfessionalsManageController> logger;
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        /// <summary>
        /// All collaborators come from dependency injection. The user session supplies the acting
        /// user's id for every command.
        /// </summary>
        public HealthProfessionalsManageController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<HealthProfessionalsManageController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Add an Healths Professional Active Directory Entries
        /// </summary>
        /// <remarks>
        /// This method allows the creation of entries in the Health Professional Active Directory.
        /// 
        /// Autorizations:
        ///     - Write HealthProfessional
        ///
        /// Rules:
        ///     - The provided User Id field must belong to an existing User associated with the API User
        ///     - The provided AD AD Configuration field must belong to an existing Active Directory association with the API user and not previously associated with the provided user
        ///     - For a User/AD pair there should be no existing LDAP with the same properties (case sensitive)
        ///     - Exactly one Username must be provided
        ///     - Exactly one SID must be provided
        /// </remarks>
        [HttpPost]
        [ActionName("activeDirectory.add")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(AddUserActiveDirectoryErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> AddActiveDirectory([FromBody, Required] AddUserActiveDirectory request)
        {
            // The acting user's id travels with every command so the handler can check that the
            // target user and AD configurations belong to that API user. The incoming
            // configuration list is mapped to the application type first.
            var response = await mediator.Send(
                new AddUserActiveDirectoryCommand(request.UserId, 
                    mapper.Map<System.Collections.Generic.List<AddActiveDirectoryConfiguration>>(request.ActiveDirectoryConfiguration), 
                    userSession.GetUserId()));
            // A failed command becomes a 422 error response. Error codes are converted to
            // AddUserActiveDirectoryErrorCode, with "unknown_error" given as the fallback code.
            // The diagnostic context is passed only on this error path.
            if (response.HasError)
                return new AddUserActiveDirectoryErrorResponse(response.Message, response.Errors.ToErrorDetails<AddUserActiveDirectoryErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            // Success returns only the handler's message, with no identifiers.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Add User Profiles
        /// </summary>
        /// <remarks>
        /// This method allows the creation of associations between a User and an existing Profile (s).
        /// 
        /// Autorizations:
        ///     - Write HealthProfessional
        ///
        /// Rules:
        ///     - The provided User Id field must belong to an existing User associated with the API User
        ///     - The provided Profiles field must belong to an existing Profile associated with the API user and not previously associated with the provided user
        /// </remarks>
        [HttpPost]
        [ActionName("userProfiles.add")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(AddUserProfilesErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> AddUserProfiles([FromBody, Required] AddUserProfiles request)
        {
            // Profile ids are forwarded as received. Existence checks, ownership by the API user,
            // and rejection of profiles already linked are left to the handler, per the remarks.
            var response = await mediator.Send(
                new AddUserProfilesCommand(request.UserId, request.ProfileIds, userSession.GetUserId()));
            // Failures map to AddUserProfilesErrorCode with "unknown_error" as the fallback code
            // and return 422.
            if (response.HasError)
                return new AddUserProfilesErrorResponse(response.Message, response.Errors.ToErrorDetails<AddUserProfilesErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a person that can later be associated with a health professional user.
        /// </summary>
        /// <remarks>
        /// This method allows the creation of a person that can later be associated with a health professional user.
        /// Autorizations: Write HealthProfessional
        ///
        /// Rules: None
        /// </remarks>
        [HttpPost]
        [ActionName("createPerson")]
        [ProducesResponseType(typeof(CreatePersonResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreatePersonErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> CreatePerson([FromBody, Required] CreatePerson request)
        {
            // The specialties are mapped to the application's CreatePersonSpecialty type. All
            // other fields go to the command unchanged, in the constructor's positional order.
            // Adding a field means inserting it in the same position here.
            var response = await mediator.Send(
                new CreatePersonCommand(request.Name, 
                    request.ShortName, 
                    request.DateOfBirth, 
                    (SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender,
                    request.OrganizationId,
                    request.PersonTypeId, 
                    request.OrganicUnitIds, 
                    request.Title, 
                    request.Photo, 
                    request.Email, 
                    request.TaxPayerNationalId, 
                    mapper.Map<Add>(request.MainSpecialty), 
                    mapper.Map<Add>(request.SecondarySpecialty), 
                    request.IsActive, 
                    request.Address, 
                    request.TelephoneNumber, 
                    request.TelephoneExtensionNumber, 
                    request.MobilePhoneNumber, 
                    request.NationalIDCard, 
                    request.EmployeeNumber,
                    userSession.GetUserId()));
            // Failures map to CreatePersonErrorCode with "unknown_error" as the fallback code.
            if (response.HasError)
                return new CreatePersonErrorResponse(response.Message, response.Errors.ToErrorDetails<CreatePersonErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            // The handler returns the new person's id in response.Model. The UserId of the
            // identifier is left unset, because no user exists yet.
            return new CreatePersonResponse(new HealthProfessionalIdentifier { PersonId = response.Model }, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a User and UserPerson relation.
        /// </summary>
        /// <remarks>
        /// This method allows the creation of a User and an association to an existing person.
        /// 
        /// Autorizations:
        ///     - Write HealthProfessional
        ///
        /// Rules:.
        ///     - The provided Username must be unique.
        /// </remarks>
        [HttpPost]
        [ActionName("createUser")]
        [ProducesResponseType(typeof(CreateUserResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateUserErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> CreateUser([FromBody, Required] CreateUser request)
        {
            // The account relation and AD configuration are mapped to the command types before
            // sending. Username uniqueness is enforced by the handler, not here.
            var response = await mediator.Send(
                new CreateUserCommand(
                    request.PersonId, 
                    request.Username, 
                    request.Password, 
                    mapper.Map<CreateUserAccountRelation>(request.UserAccountRelation), 
                    request.UserProfileIds,
                    mapper.Map<CreateActiveDirectoryConfiguration>(request.ActiveDirectoryConfiguration),
                    userSession.GetUserId()));

            // Failures map to CreateUserErrorCode with "unknown_error" as the fallback code.
            if (response.HasError)
                return new CreateUserErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateUserErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            // PersonId is echoed from the request rather than read from the handler result. Only
            // the new user's id comes back in response.Model.
            return new CreateUserResponse(
                new HealthProfessionalIdentifier { 
                    PersonId = request.PersonId, 
                    UserId = response.Model
                }, 
                response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Removes an HealthProfessionals Active Directory Associations
        /// </summary>
        /// <remarks>
        /// This method allows the deletion of entries from the Health Professional Active Directory.
        /// 
        /// Autorizations:
        ///     - Write HealthProfessional
        ///
        /// Rules:
        ///     - The provided User Id field must belong to an existing User associated with the API User
        ///     - The provided Active Directory association must exist and belong to an existing Active Directory association with the API user for the user in question
        /// </remarks>
        [HttpPost]
        [ActionName("activeDirectory.remove")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(RemoveUserActiveDirectoryErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> RemoveActiveDirectory([FromBody, Required] RemoveUserActiveDirectory request)
        {
            // The listed AD association ids must exist for this user and belong to the API user.
            // The handler checks this.
            var response = await mediator.Send(
                new RemoveUserActiveDirectoryCommand(request.UserId, request.ActiveDirectoryIds, userSession.GetUserId()));
            // Failures map to RemoveUserActiveDirectoryErrorCode with "unknown_error" as the
            // fallback code.
            if (response.HasError)
                return new RemoveUserActiveDirectoryErrorResponse(response.Message, response.Errors.ToErrorDetails<RemoveUserActiveDirectoryErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Removes a User Profiles
        /// </summary>
        /// <remarks>
        /// This method allows the deletion of an association between a User and a Profile.
        /// 
        /// Autorizations:
        ///     - Write HealthProfessional
        ///
        /// Rules:
        ///     - The provided User Id field must belong to an existing User associated with the API User
        ///     - The provided Profiles field must belong to an existing Profile associated with the API user and existing for the User in question
        /// </remarks>
        [HttpPost]
        [ActionName("userProfiles.remove")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(RemoveUserProfilesErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> RemoveUserProfiles([FromBody, Required] RemoveUserProfiles request)
        {
            // Profile links are removed only for profiles that belong to the API user and are
            // currently linked to the target user, per the remarks.
            var response = await mediator.Send(
                new RemoveUserProfilesCommand(request.UserId, request.ProfileIds, userSession.GetUserId()));
            // Failures map to RemoveUserProfilesErrorCode with "unknown_error" as the fallback
            // code.
            if (response.HasError)
                return new RemoveUserProfilesErrorResponse(response.Message, response.Errors.ToErrorDetails<RemoveUserProfilesErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Updates an HealthProfessionals Active Directory Entries
        /// </summary>
        /// <remarks>
        /// This method allows the modification of entries in the Health Professional Active Directory.
        /// 
        /// Autorizations:
        ///     - Write HealthProfessional
        ///
        /// Rules:
        ///     - The provided User Id field must belong to an existing User associated with the API User
        ///     - The provided AD AD Configuration field must belong to an existing Active Directory association with the API user and not previously associated with the provided user (must exist for the user in question)
        ///     - For a User/AD pair there should be no existing LDAP with the same properties (case sensitive)
        ///     - The new Username can't be an empty string
        ///     - The new SID can't be an empty string
        /// </remarks>
        [HttpPost]
        [ActionName("activeDirectory.update")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(UpdateUserActiveDirectoryErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> UpdateActiveDirectory([FromBody, Required] UpdateUserActiveDirectory request)
        {
            // Each Active Directory entry becomes its own partial update keyed by
            // ActiveDirectoryId. For example, with ModifiedFields ["SID"], only SID is wrapped,
            // while LDAP and Username stay null and keep their stored values. ToList runs the
            // projection here, before the command is sent.
            var response = await mediator.Send(
                new UpdateUserActiveDirectoryCommand(request.UserId, request.ActiveDirectoryConfigurations.Select(x => new UpdateActiveDirectoryConfiguration
                {
                    ActiveDirectoryId = x.ActiveDirectoryId,
                    LDAP = x.ModifiedFields.Contains(nameof(x.LDAP)) ? DomainPartialUpdate.WithData(x.LDAP) : null,
                    SID = x.ModifiedFields.Contains(nameof(x.SID)) ? DomainPartialUpdate.WithData(x.SID) : null,
                    Username = x.ModifiedFields.Contains(nameof(x.Username)) ? DomainPartialUpdate.WithData(x.Username) : null
                }).ToList(),
                    userSession.GetUserId()));

            // Failures map to UpdateUserActiveDirectoryErrorCode with "unknown_error" as the
            // fallback code. An empty new Username or SID is rejected by the handler, per the
            // remarks.
            if (response.HasError)
                return new UpdateUserActiveDirectoryErrorResponse(response.Message, response.Errors.ToErrorDetails<UpdateUserActiveDirectoryErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Updates the person associated with a health professional user
        /// </summary>
        /// <remarks>
        /// This method allows the modification of the person associated with a health professional user.
        /// This Endpoint supports partial update requests. If a field is sent without a value, that field is reset.
        /// Otherwise the supplied value will be used to update the person
        /// Autorizations: Write HealthProfessional
        ///
        /// Rules: None
        /// </remarks>
        [HttpPost]
        [ActionName("updatePerson")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(UpdatePersonErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> UpdatePerson([FromBody, Required] UpdatePerson request)
        {
            // Partial update: a field listed in ModifiedFields is passed as
            // DomainPartialUpdate.WithData(value), even when that value is null. That is how a
            // caller resets a field, as the remarks describe. A field not listed is passed as
            // plain null, which leaves it unchanged. The nameof strings must match the names
            // clients put in ModifiedFields, so renaming a request property silently changes the
            // wire contract for that field.
            var response = await mediator.Send(
                new UpdatePersonCommand(request.Id,
                    request.ModifiedFields.Contains(nameof(request.Name)) ? DomainPartialUpdate.WithData(request.Name) : null,
                    request.ModifiedFields.Contains(nameof(request.ShortName)) ? DomainPartialUpdate.WithData(request.ShortName) : null,
                    request.ModifiedFields.Contains(nameof(request.DateOfBirth)) ? DomainPartialUpdate.WithData(request.DateOfBirth) : null,
                    request.ModifiedFields.Contains(nameof(request.Gender)) ? DomainPartialUpdate.WithData((SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender) : null,
                    request.ModifiedFields.Contains(nameof(request.PersonTypeId)) ? DomainPartialUpdate.WithData(request.PersonTypeId) : null,
                    request.ModifiedFields.Contains(nameof(request.OrganicUnitIds)) ? DomainPartialUpdate.WithData(request.OrganicUnitIds) : null,
                    request.ModifiedFields.Contains(nameof(request.Title)) ? DomainPartialUpdate.WithData(request.Title) : null,
                    request.ModifiedFields.Contains(nameof(request.Photo)) ? DomainPartialUpdate.WithData(request.Photo) : null,
                    request.ModifiedFields.Contains(nameof(request.Email)) ? DomainPartialUpdate.WithData(request.Email) : null,
                    request.ModifiedFields.Contains(nameof(request.TaxPayerNationalId)) ? DomainPartialUpdate.WithData(request.TaxPayerNationalId) : null,
                    request.ModifiedFields.Contains(nameof(request.MainSpecialty)) ? DomainPartialUpdate.WithData(new Update
                    {
                        SpecialtyId = request.MainSpecialty?.ModifiedFields.Contains(nameof(request.MainSpecialty.SpecialtyId)) ?? false ? DomainPartialUpdate.WithData(request.MainSpecialty.SpecialtyId) : null,
                        GraduationYear = request.MainSpecialty?.ModifiedFields.Contains(nameof(request.MainSpecialty.GraduationYear)) ?? false ? DomainPartialUpdate.WithData(request.MainSpecialty.GraduationYear) : null,
                        HealthProfessionalNationalId = request.MainSpecialty?.ModifiedFields.Contains(nameof(request.MainSpecialty.HealthProfessionalNationalId)) ?? false ? DomainPartialUpdate.WithData(request.MainSpecialty.HealthProfessionalNationalId) : null,
                        LearningInstitutionId = request.MainSpecialty?.ModifiedFields.Contains(nameof(request.MainSpecialty.LearningInstitutionId)) ?? false ? DomainPartialUpdate.WithData(request.MainSpecialty.LearningInstitutionId) : null,
                        ProfessionalOrderId = request.MainSpecialty?.ModifiedFields.Contains(nameof(request.MainSpecialty.ProfessionalOrderId)) ?? false ? DomainPartialUpdate.WithData(request.MainSpecialty.ProfessionalOrderId) : null
                    }) : null,
                    request.ModifiedFields.Contains(nameof(request.SecondarySpecialty)) ? DomainPartialUpdate.WithData(new Update
                    {
                        SpecialtyId = request.SecondarySpecialty?.ModifiedFields.Contains(nameof(request.SecondarySpecialty.SpecialtyId)) ?? false ? DomainPartialUpdate.WithData(request.SecondarySpecialty.SpecialtyId) : null,
                        GraduationYear = request.SecondarySpecialty?.ModifiedFields.Contains(nameof(request.SecondarySpecialty.GraduationYear)) ?? false ? DomainPartialUpdate.WithData(request.SecondarySpecialty.GraduationYear) : null,
                        HealthProfessionalNationalId = request.SecondarySpecialty?.ModifiedFields.Contains(nameof(request.SecondarySpecialty.HealthProfessionalNationalId)) ?? false ? DomainPartialUpdate.WithData(request.SecondarySpecialty.HealthProfessionalNationalId) : null,
                        LearningInstitutionId = request.SecondarySpecialty?.ModifiedFields.Contains(nameof(request.SecondarySpecialty.LearningInstitutionId)) ?? false ? DomainPartialUpdate.WithData(request.SecondarySpecialty.LearningInstitutionId) : null,
                        ProfessionalOrderId = request.SecondarySpecialty?.ModifiedFields.Contains(nameof(request.SecondarySpecialty.ProfessionalOrderId)) ?? false ? DomainPartialUpdate.WithData(request.SecondarySpecialty.ProfessionalOrderId) : null
                    }) : null,
                    request.ModifiedFields.Contains(nameof(request.IsActive)) ? DomainPartialUpdate.WithData(request.IsActive) : null,
                    request.ModifiedFields.Contains(nameof(request.Address)) ? DomainPartialUpdate.WithData(request.Address) : null,
                    request.ModifiedFields.Contains(nameof(request.TelephoneNumber)) ? DomainPartialUpdate.WithData(request.TelephoneNumber) : null,
                    request.ModifiedFields.Contains(nameof(request.TelephoneExtensionNumber)) ? DomainPartialUpdate.WithData(request.TelephoneExtensionNumber) : null,
                    request.ModifiedFields.Contains(nameof(request.MobilePhoneNumber)) ? DomainPartialUpdate.WithData(request.MobilePhoneNumber) : null,
                    request.ModifiedFields.Contains(nameof(request.NationalIDCard)) ? DomainPartialUpdate.WithData(request.NationalIDCard) : null,
                    request.ModifiedFields.Contains(nameof(request.EmployeeNumber)) ? DomainPartialUpdate.WithData(request.EmployeeNumber) : null,
                    userSession.GetUserId()));
            // Failures map to UpdatePersonErrorCode with "unknown_error" as the fallback code.
            if (response.HasError)
                return new UpdatePersonErrorResponse(response.Message, response.Errors.ToErrorDetails<UpdatePersonErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// Updates the User associated with a person relation.
        /// </summary>
        /// <remarks>
        /// This method allows the update on the existing user of the PersonUser relation. 
        /// Autorizations:
        ///     - Write HealthProfessional
        ///
        /// Rules: None
        /// </remarks>
        [HttpPost]
        [ActionName("updateUser")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(UpdateUserErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> UpdateUser([FromBody, Required] UpdateUser request)
        {
            // Username and Password follow the same rule as person updates. Listed means set, even
            // to null, and unlisted means unchanged.
            var response = await mediator.Send(
                new UpdateUserCommand(request.Id, 
                    request.ModifiedFields.Contains(nameof(request.Username)) ? DomainPartialUpdate.WithData(request.Username) : null, 
                    request.ModifiedFields.Contains(nameof(request.Password)) ? DomainPartialUpdate.WithData(request.Password) : null,
                    request.ModifiedFields.Contains(nameof(request.UserAccountRelation)) ? DomainPartialUpdate.WithData(new UpdateUserAccountRelation { 
                        IsMainAccount = request.UserAccountRelation != null ? DomainPartialUpdate.WithData(request.UserAccountRelation.IsMainAccount) : null,
                        MainAccountId = request.UserAccountRelation != null && request.UserAccountRelation.ModifiedFields.Contains(nameof(request.UserAccountRelation.MainAccountId)) ? DomainPartialUpdate.WithData(request.UserAccountRelation.MainAccountId) : null
                    }) : null,
                    userSession.GetUserId()));
            // Failures map to UpdateUserErrorCode with "unknown_error" as the fallback code.
            if (response.HasError)
                return new UpdateUserErrorResponse(response.Message, response.Errors.ToErrorDetails<UpdateUserErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);

            // Success uses UpdateUserResponse rather than the SuccessResponse used by the other
            // update actions.
            return new UpdateUserResponse(response.Message).ToHttpResponse();
        }
    }
}
