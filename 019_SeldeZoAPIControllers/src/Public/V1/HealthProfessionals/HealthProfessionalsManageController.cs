/*
 * Exposes the public API's health-professional management operations (creating and updating people
 * and user accounts, attaching or detaching user profiles and directory logins) as POST endpoints.
 * Every action follows the same path: it turns the request body into an application command, adds
 * the signed-in user's id from the session, and sends the command through MediatR. The handler's
 * result is then turned into an HTTP response. When the result reports an error, the action builds
 * an endpoint-specific error response from the handler's message and errors and passes the
 * diagnostic context along. Update actions send only the fields the caller named in
 * ModifiedFields.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Contracts.Public.V1.Models.HealthProfessionals;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using HealthProfessionalCommand =
    SeldeZo.Application.Services.HealthProfessional.Command;

namespace SeldeZo.API.Controllers.Public.V1.HealthProfessionals
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so the routes look like
    /// api/v1/public/healthProfessionals/manage.createPerson. The class-level read policy applies
    /// to every action, and each action's own "healthProfessional.manage" policy must also pass.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/healthProfessionals/manage.[Action]")]
    [ApiController]
    [SwaggerControllerName("healthProfessionals/manage")]
    [ApiVersion("1")]
    [Authorize("public.healthProfessional.read")]
    [ApiExplorerSettings(GroupName = "public")]
    public class HealthProfessionalsManageController : ControllerBase
    {
        private readonly ILogger<HealthProfessionalsManageController> logger;
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        /// <summary>
        /// Passed to ToHttpResponse only on the error paths; the success paths call ToHttpResponse
        /// without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the caller's user id, which is sent as the last argument of every command so
        /// the handler knows who acted.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// All collaborators come from dependency injection; the controller keeps no per-request
        /// state of its own in these fields.
        /// </summary>
        public HealthProfessionalsManageController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<HealthProfessionalsManageController> logger,
            IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Attaches one or more directory login configurations to an existing user. With
        /// [ApiController], a missing or invalid body is rejected by model validation before this
        /// method runs.
        /// </summary>
        [HttpPost]
        [ActionName("activeDirectory.add")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddUserActiveDirectoryErrorResponse), 422)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> AddActiveDirectory(
            [FromBody] [Required] AddUserActiveDirectory request)
        {
            // Each contract configuration is mapped by AutoMapper into the command's configuration
            // type, so a new field on either side needs a matching mapping profile to arrive in
            // the handler.
            var response =
                await mediator.Send(
                    new HealthProfessionalCommand.AddUserActiveDirectory.AddUserActiveDirectoryCommand
                        (request.UserId,
                            mapper
                                .Map
                                    <List<HealthProfessionalCommand.AddUserActiveDirectory.AddActiveDirectoryConfiguration>>
                                    (request.ActiveDirectoryConfiguration),
                            userSession.GetUserId()));

            // The 422 declared above only documents the error shape for Swagger; the actual status
            // comes from whatever ToHttpResponse produces for the error response.
            if (response.HasError)
            {
                // The handler's errors are converted into details typed by this endpoint's
                // error-code enum, with "unknown_error" given as the default code.
                return new AddUserActiveDirectoryErrorResponse
                        (response.Message,
                            response.Errors.ToErrorDetails
                                <AddUserActiveDirectoryErrorCode>(
                                    "unknown_error"))
                            .ToHttpResponse(diagnosticContext);
            }

            // Only the handler's message is returned on success; no identifier is echoed back.
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Links existing profiles to a user by id. The request's UserId and ProfileIds go to the
        /// command unchanged, in that order, before the acting user's id.
        /// </summary>
        [HttpPost]
        [ActionName("userProfiles.add")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddUserProfilesErrorResponse), 422)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> AddUserProfiles(
            [FromBody] [Required] AddUserProfiles request)
        {
            var response =
                await mediator.Send(
                    new HealthProfessionalCommand.AddUserProfiles.AddUserProfilesCommand(request
                        .UserId, request.ProfileIds, userSession.GetUserId()));

            if (response.HasError)
            {
                return new AddUserProfilesErrorResponse
                    (response.Message,
                        response.Errors.ToErrorDetails<AddUserProfilesErrorCode>
                            ("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a person record and returns its new id. The arguments are positional, so their
        /// order has to match the command constructor exactly whenever either side changes.
        /// </summary>
        [HttpPost]
        [ActionName("createPerson")]
        [ProducesResponseType(typeof(CreatePersonResponse), 200)]
        [ProducesResponseType(typeof(CreatePersonErrorResponse), 422)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> CreatePerson(
            [FromBody] [Required] CreatePerson request)
        {
            // Gender is converted to the domain enum with a plain cast, which works by numeric
            // value, so the contract and domain numbering must stay aligned. The main and
            // secondary specialties are mapped separately into the same command specialty type.
            var response =
                await mediator.Send(
                    new HealthProfessionalCommand.CreatePerson.CreatePersonCommand(request.Name,
                        request.ShortName, request.DateOfBirth, (SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender,
                        request.OrganizationId, request.PersonTypeId,
                        request.OrganicUnitIds, request.Title, request.Photo, request.Email,
                        request.TaxPayerNationalId,
                        mapper.Map<HealthProfessionalCommand.CreatePerson.CreatePersonSpecialty>(request
                            .MainSpecialty),
                        mapper.Map<HealthProfessionalCommand.CreatePerson.CreatePersonSpecialty>(
                            request.SecondarySpecialty),
                        request.IsActive, request.Address, request.TelephoneNumber,
                        request.TelephoneExtensionNumber, request.MobilePhoneNumber,
                        request.NationalIDCard, request.EmployeeNumber, userSession.GetUserId()));

            if (response.HasError)
            {
                return new CreatePersonErrorResponse
                    (response.Message,
                        response.Errors.ToErrorDetails<CreatePersonErrorCode>(
                            "unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // The person id comes from the handler's Model, so a successful response carries only
            // PersonId and leaves UserId unset.
            return new CreatePersonResponse(new HealthProfessionalIdentifier
            {
                PersonId = response.Model
            }, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a login for an existing person, optionally with an account relation and a
        /// directory configuration. Both nested objects are mapped into command types by
        /// AutoMapper.
        /// </summary>
        [HttpPost]
        [ActionName("createUser")]
        [ProducesResponseType(typeof(CreateUserResponse), 200)]
        [ProducesResponseType(typeof(CreateUserErrorResponse), 422)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> CreateUser(
            [FromBody] [Required] CreateUser request)
        {
            // The password is passed through as received; any hashing or policy checks happen
            // beyond this controller.
            var response =
                await mediator.Send(
                    new HealthProfessionalCommand.CreateUser.CreateUserCommand(request.PersonId,
                        request.Username, request.Password,
                        mapper.Map<HealthProfessionalCommand.CreateUser.CreateUserAccountRelation>(request
                            .UserAccountRelation), request.UserProfileIds,
                        mapper.Map<HealthProfessionalCommand.CreateUser.CreateActiveDirectoryConfiguration>(request
                            .ActiveDirectoryConfiguration),
                        userSession.GetUserId()));

            if (response.HasError)
            {
                return new CreateUserErrorResponse
                    (response.Message,
                        response.Errors.ToErrorDetails<CreateUserErrorCode>(
                            "unknown_error")).ToHttpResponse(
                        diagnosticContext);
            }

            // PersonId is echoed from the request, and UserId is the new id returned in the
            // handler's Model. For example, a request with PersonId 7 that yields Model 42 answers
            // with PersonId 7 and UserId 42.
            return new CreateUserResponse(new HealthProfessionalIdentifier
            {
                PersonId = request.PersonId,
                UserId = response.Model
            }, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Detaches directory logins from a user by their ids. It has the same shape as the profile
        /// removal below, but uses its own error-code enum.
        /// </summary>
        [HttpPost]
        [ActionName("activeDirectory.remove")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveUserActiveDirectoryErrorResponse), 422)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> RemoveActiveDirectory(
            [FromBody] [Required] RemoveUserActiveDirectory request)
        {
            var response =
                await mediator.Send(new HealthProfessionalCommand
                    .RemoveUserActiveDirectory.RemoveUserActiveDirectoryCommand(
                        request.UserId, request.ActiveDirectoryIds, userSession.GetUserId()));

            if (response.HasError)
            {
                return new RemoveUserActiveDirectoryErrorResponse
                        (response.Message,
                            response.Errors.ToErrorDetails
                                <RemoveUserActiveDirectoryErrorCode>(
                                    "unknown_error"))
                            .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Unlinks profiles from a user. Error details are typed with RemoveUserProfilesErrorCode
        /// so that codes stay specific to this endpoint.
        /// </summary>
        [HttpPost]
        [ActionName("userProfiles.remove")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(RemoveUserProfilesErrorResponse), 422)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> RemoveUserProfiles(
            [FromBody] [Required] RemoveUserProfiles request)
        {
            var response =
                await mediator.Send(
                    new HealthProfessionalCommand.RemoveUserProfiles.RemoveUserProfilesCommand
                        (request.UserId, request.ProfileIds, userSession.GetUserId()));

            if (response.HasError)
            {
                return new RemoveUserProfilesErrorResponse
                    (response.Message,
                        response.Errors.ToErrorDetails<RemoveUserProfilesErrorCode>
                            ("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Partially updates several directory configurations of one user in a single command. Each
        /// entry names its own changed fields independently of the others.
        /// </summary>
        [HttpPost]
        [ActionName("activeDirectory.update")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateUserActiveDirectoryErrorResponse), 422)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> UpdateActiveDirectory(
            [FromBody] [Required] UpdateUserActiveDirectory request)
        {
            // Each entry is projected into an update object. A field listed in ModifiedFields is
            // wrapped with WithData, and any other field keeps the wrapper type's default. For
            // example, ModifiedFields ["SID"] carries only the SID, while LDAP and Username stay
            // default. The names are compared against these exact literals. ToList materializes
            // the projection before the command is built.
            var response =
                await mediator.Send(
                    new HealthProfessionalCommand.UpdateUserActiveDirectory
                        .UpdateUserActiveDirectoryCommand(
                            request.UserId,
                            request
                                .ActiveDirectoryConfigurations
                                .Select(x => new HealthProfessionalCommand
                                    .UpdateUserActiveDirectory.UpdateActiveDirectoryConfiguration
                                {
                                    ActiveDirectoryId = x.ActiveDirectoryId,
                                    LDAP = x.ModifiedFields.Contains("LDAP")
                                        ? DomainPartialUpdate.WithData(x.LDAP)
                                        : default,
                                    SID = x.ModifiedFields.Contains("SID")
                                        ? DomainPartialUpdate.WithData(x.SID)
                                        : default,
                                    Username = x.ModifiedFields.Contains("Username")
                                        ? DomainPartialUpdate.WithData(x.Username)
                                        : default
                                })
                                .ToList(),
                            userSession.GetUserId()));

            // As in the other actions, the error branch returns before the success response is
            // built, so a failed update never reports success.
            if (response.HasError)
            {
                return new UpdateUserActiveDirectoryErrorResponse
                        (response.Message,
                            response.Errors.ToErrorDetails
                                <UpdateUserActiveDirectoryErrorCode>(
                                    "unknown_error"))
                            .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Partially updates a person. Only the fields named in the request's ModifiedFields reach
        /// the command with data, so a field the caller leaves out is distinguishable from one it
        /// sets to null.
        /// </summary>
        [HttpPost]
        [ActionName("updatePerson")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdatePersonErrorResponse), 422)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> UpdatePerson(
            [FromBody] [Required] UpdatePerson request)
        {
            // Each argument follows the same pattern: the field is wrapped with WithData when its
            // name is listed, and otherwise the default is passed. For example, ModifiedFields
            // ["Email"] sends only Email with data. Argument order must match
            // UpdatePersonCommand's constructor. Gender uses the same numeric enum cast as
            // CreatePerson.
            var response =
                await mediator.Send(
                    new HealthProfessionalCommand.UpdatePerson.UpdatePersonCommand(request.Id,
                        request.ModifiedFields.Contains("Name")
                            ? DomainPartialUpdate.WithData(request.Name)
                            : default,
                        request.ModifiedFields.Contains("ShortName")
                            ? DomainPartialUpdate.WithData(request.ShortName)
                            : default,
                        request.ModifiedFields.Contains("DateOfBirth")
                            ? DomainPartialUpdate.WithData(request.DateOfBirth)
                            : default,
                        request.ModifiedFields.Contains("Gender")
                            ? DomainPartialUpdate.WithData((SeldeZo.Domain.Shared.Models.Enums.Gender)request.Gender)
                            : default,
                        request.ModifiedFields.Contains("PersonTypeId")
                            ? DomainPartialUpdate.WithData(request.PersonTypeId)
                            : default,
                        request.ModifiedFields.Contains("OrganicUnitIds")
                            ? DomainPartialUpdate.WithData(request.OrganicUnitIds)
                            : default,
                        request.ModifiedFields.Contains("Title")
                            ? DomainPartialUpdate.WithData(request.Title)
                            : default,
                        request.ModifiedFields.Contains("Photo")
                            ? DomainPartialUpdate.WithData(request.Photo)
                            : default,
                        request.ModifiedFields.Contains("Email")
                            ? DomainPartialUpdate.WithData(request.Email)
                            : default,
                        request.ModifiedFields.Contains("TaxPayerNationalId")
                            ? DomainPartialUpdate.WithData(request.TaxPayerNationalId)
                            : default,
                        request.ModifiedFields.Contains("MainSpecialty")
                            ? DomainPartialUpdate.WithData(new HealthProfessionalCommand.UpdatePerson
                                .UpdatePersonSpecialty
                                {
                                    SpecialtyId =
                                        request.MainSpecialty?.ModifiedFields
                                            .Contains("SpecialtyId") ?? false
                                            ? DomainPartialUpdate
                                                .WithData(request.MainSpecialty.SpecialtyId)
                                            : default,
                                    GraduationYear =
                                        request.MainSpecialty?.ModifiedFields.Contains(
                                            "GraduationYear") ?? false
                                            ? DomainPartialUpdate.WithData(request.MainSpecialty
                                                .GraduationYear)
                                            : default,
                                    HealthProfessionalNationalId =
                                        request.MainSpecialty?.ModifiedFields.Contains(
                                            "HealthProfessionalNationalId") ?? false
                                            ? DomainPartialUpdate.WithData(
                                                request.MainSpecialty
                                                    .HealthProfessionalNationalId)
                                            : default,
                                    LearningInstitutionId =
                                        request.MainSpecialty?.ModifiedFields.Contains(
                                            "LearningInstitutionId") ?? false
                                            ? DomainPartialUpdate.WithData(
                                                request.MainSpecialty.LearningInstitutionId)
                                            : default,
                                    ProfessionalOrderId =
                                        request.MainSpecialty?.ModifiedFields.Contains(
                                            "ProfessionalOrderId") ?? false
                                            ? DomainPartialUpdate
                                                .WithData(request.MainSpecialty
                                                    .ProfessionalOrderId)
                                            : default
                                })
                            : default,
                        request.ModifiedFields.Contains("SecondarySpecialty")
                            ? DomainPartialUpdate.WithData(new HealthProfessionalCommand.UpdatePerson
                                .UpdatePersonSpecialty
                                {
                                    SpecialtyId =
                                        request.SecondarySpecialty?.ModifiedFields
                                            .Contains("SpecialtyId") ?? false
                                            ? DomainPartialUpdate.WithData(request
                                                .SecondarySpecialty.SpecialtyId)
                                            : default,
                                    GraduationYear =
                                        request.SecondarySpecialty?.ModifiedFields.Contains(
                                            "GraduationYear") ?? false
                                            ? DomainPartialUpdate.WithData(
                                                request.SecondarySpecialty.GraduationYear)
                                            : default,
                                    HealthProfessionalNationalId =
                                        request.SecondarySpecialty?.ModifiedFields.Contains(
                                            "HealthProfessionalNationalId") ?? false
                                            ? DomainPartialUpdate.WithData(request
                                                .SecondarySpecialty.HealthProfessionalNationalId)
                                            : default,
                                    LearningInstitutionId =
                                        request.SecondarySpecialty?.ModifiedFields.Contains(
                                            "LearningInstitutionId") ?? false
                                            ? DomainPartialUpdate.WithData(
                                                request.SecondarySpecialty.LearningInstitutionId)
                                            : default,
                                    ProfessionalOrderId =
                                        request.SecondarySpecialty?.ModifiedFields.Contains(
                                            "ProfessionalOrderId") ?? false
                                            ? DomainPartialUpdate.WithData(
                                                request.SecondarySpecialty.ProfessionalOrderId)
                                            : default
                                })
                            : default,
                        request.ModifiedFields.Contains("IsActive")
                            ? DomainPartialUpdate.WithData(request.IsActive)
                            : default,
                        request.ModifiedFields.Contains("Address")
                            ? DomainPartialUpdate.WithData(request.Address)
                            : default,
                        request.ModifiedFields.Contains("TelephoneNumber")
                            ? DomainPartialUpdate.WithData(request.TelephoneNumber)
                            : default,
                        request.ModifiedFields.Contains("TelephoneExtensionNumber")
                            ? DomainPartialUpdate.WithData(request.TelephoneExtensionNumber)
                            : default,
                        request.ModifiedFields.Contains("MobilePhoneNumber")
                            ? DomainPartialUpdate.WithData(request.MobilePhoneNumber)
                            : default,
                        request.ModifiedFields.Contains("NationalIDCard")
                            ? DomainPartialUpdate.WithData(request.NationalIDCard)
                            : default,
                        request.ModifiedFields.Contains("EmployeeNumber")
                            ? DomainPartialUpdate.WithData(request.EmployeeNumber)
                            : default,
                        userSession.GetUserId()));

            // Error details use UpdatePersonErrorCode, with the same "unknown_error" default as
            // the other actions.
            if (response.HasError)
            {
                return new UpdatePersonErrorResponse
                    (response.Message,
                        response.Errors.ToErrorDetails<UpdatePersonErrorCode>(
                            "unknown_error")).ToHttpResponse(
                        diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Partially updates a user login. The user is addressed by request.Id, and Username,
        /// Password and the account relation are each gated by the top-level ModifiedFields.
        /// </summary>
        [HttpPost]
        [ActionName("updateUser")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(UpdateUserErrorResponse), 422)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> UpdateUser(
            [FromBody] [Required] UpdateUser request)
        {
            // When "UserAccountRelation" is listed, IsMainAccount is wrapped whenever the relation
            // object is present, even if its own ModifiedFields omits it. MainAccountId is wrapped
            // only if the relation is present and lists "MainAccountId". If the relation is listed
            // but null, both inner fields stay default.
            var response =
                await mediator.Send(
                    new HealthProfessionalCommand.UpdateUser.UpdateUserCommand(request.Id,
                        request.ModifiedFields.Contains("Username")
                            ? DomainPartialUpdate.WithData(request.Username)
                            : default,
                        request.ModifiedFields.Contains("Password")
                            ? DomainPartialUpdate.WithData(request.Password)
                            : default,
                        request.ModifiedFields.Contains("UserAccountRelation")
                            ? DomainPartialUpdate
                                .WithData(new HealthProfessionalCommand.UpdateUser.UpdateUserAccountRelation
                                {
                                    IsMainAccount = request.UserAccountRelation == null
                                        ? default
                                        : DomainPartialUpdate.WithData(request.UserAccountRelation
                                            .IsMainAccount),
                                    MainAccountId =
                                        request.UserAccountRelation == null ||
                                        !request.UserAccountRelation.ModifiedFields.Contains(
                                            "MainAccountId")
                                            ? default
                                            : DomainPartialUpdate
                                                .WithData(
                                                    request.UserAccountRelation.MainAccountId)
                                })
                            : default,
                        userSession.GetUserId()));

            if (response.HasError)
            {
                return new UpdateUserErrorResponse
                    (response.Message,
                        response.Errors.ToErrorDetails<UpdateUserErrorCode>(
                            "unknown_error")).ToHttpResponse(
                        diagnosticContext);
            }

            // Success returns an UpdateUserResponse carrying the handler's message, unlike the
            // other update actions, which return SuccessResponse.
            return new UpdateUserResponse(response.Message).ToHttpResponse();
        }
    }
}
