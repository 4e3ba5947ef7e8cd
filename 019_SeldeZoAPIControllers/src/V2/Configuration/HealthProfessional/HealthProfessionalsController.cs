/*
 * Exposes version 2 HTTP endpoints that create, update, read and search health professional person
 * records and their user accounts, and that return a person's photo. Each action turns the
 * incoming contract model or query values into an application command or query, sends it through
 * MediatR, and branches on the result's HasError flag. On error it builds an action-specific error
 * response whose details come from ServiceErrorResponseConverter and renders it with the
 * diagnostic context. Otherwise it wraps result.Model or result.Message in a success response.
 * AutoMapper converts nested objects and results between the contract and application types, and
 * the session's user id is appended to every request sent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.HealthProfessional.Command.CreatePerson;
using SeldeZo.Application.Services.HealthProfessional.Command.CreateUser;
using SeldeZo.Application.Services.HealthProfessional.Command.UpdatePerson;
using SeldeZo.Application.Services.HealthProfessional.Command.UpdateUser;
using SeldeZo.Application.Services.HealthProfessional.Query.GetHealthProfessional;
using SeldeZo.Application.Services.HealthProfessional.Query.GetPhoto;
using SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson;
using SeldeZo.Contracts;
using SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models.Enums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using CreatePersonSpecialty = SeldeZo.Application.Services.HealthProfessional.Command.CreatePerson.CreatePersonSpecialty;
using CreateUserAccountRelation = SeldeZo.Application.Services.HealthProfessional.Command.CreateUser.CreateUserAccountRelation;
using CreateActiveDirectoryConfiguration = SeldeZo.Application.Services.HealthProfessional.Command.CreateUser.CreateActiveDirectoryConfiguration;
using UpdatePersonSpecialty = SeldeZo.Application.Services.HealthProfessional.Command.UpdatePerson.UpdatePersonSpecialty;
using UpdateUserAccountRelation = SeldeZo.Application.Services.HealthProfessional.Command.UpdateUser.UpdateUserAccountRelation;

namespace SeldeZo.API.Controllers.V2.Configuration.HealthProfessional
{
    /// <summary>
    /// The [Action] token is replaced by each ActionName, so endpoints are addressed as, for
    /// example, api/v2/configuration/healthProfessionals.createPerson rather than by a separate
    /// path segment. The class-level Authorize requires an authenticated caller in addition to the
    /// named policy on each action.
    /// </summary>
    [Route("api/v{version:apiVersion}/configuration/healthProfessionals.[Action]")]
    [ApiController]
    [SwaggerControllerName("configuration/healthProfessionals")]
    [ApiVersion("2")]
    [Authorize]
    public class HealthProfessionalsController : ControllerBase
    {
        /// <summary>
        /// The controller does no data access itself; each action's work happens in the handler
        /// reached through Send.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Passed only to the ToHttpResponse calls on error paths; success responses are rendered
        /// without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Converts nested contract objects into command types (specialties, account relation,
        /// Active Directory settings) and converts query results back into contract models; a
        /// missing map fails at runtime, not at compile time.
        /// </summary>
        private readonly IMapper mapper;
        private readonly ILogger<HealthProfessionalsController> logger;
        /// <summary>
        /// Supplies the caller's user id, which is passed as the last argument of every command and
        /// query in this controller.
        /// </summary>
        private readonly IUserSession userSession;

        public HealthProfessionalsController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<HealthProfessionalsController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        /// <summary>
        /// Creates a person record from the full contract model under the healthProfessional.manage
        /// policy; on success the new person's id, taken from result.Model, is returned inside a
        /// HealthProfessionalIdentifier.
        /// </summary>
        [HttpPost]
        [ActionName("createPerson")]
        [ProducesResponseType(typeof(CreatePersonResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreatePersonErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> CreatePerson([FromBody][Required] CreatePerson request)
        {
            // The Gender cast converts the contract enum to the domain enum by numeric value, so
            // both enums must keep the same underlying numbers; for example, a contract value of 2
            // becomes domain value 2 whatever its name. The arguments are positional, and adjacent
            // arguments of the same type still compile if swapped, so this order must stay aligned
            // with the CreatePersonCommand constructor.
            var result = await mediator.Send(new CreatePersonCommand(
                                request.Name,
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
                                mapper.Map<CreatePersonSpecialty>(request.MainSpecialty),
                                mapper.Map<CreatePersonSpecialty>(request.SecondarySpecialty),
                                request.IsActive,
                                request.Address,
                                request.TelephoneNumber,
                                request.TelephoneExtensionNumber,
                                request.MobilePhoneNumber,
                                request.NationalIDCard,
                                request.EmployeeNumber,
                                userSession.GetUserId()
                                ));

            // Failure comes back in the result rather than as an exception, so every action checks
            // HasError before it reads result.Model.
            if (result.HasError)
            {
                // Service error codes are converted into CreatePersonErrorCode details; this is
                // the path declared with status 422.
                return new CreatePersonErrorResponse(
                            result.Message,
                            ServiceErrorResponseConverter.ToErrorDetails<CreatePersonErrorCode>(result.Errors)
                        ).ToHttpResponse(diagnosticContext);
            }

            // Only PersonId is filled here; the createUser action returns the same identifier type
            // with UserId set as well.
            return new CreatePersonResponse(
                        new HealthProfessionalIdentifier
                        {
                            PersonId = result.Model
                        },
                        result.Message
                    ).ToHttpResponse();
        }

        /// <summary>
        /// Specialties use a second level of selection: when "MainSpecialty" or
        /// "SecondarySpecialty" is listed, a wrapped UpdatePersonSpecialty is sent whose own
        /// members are set only if they are named in that specialty's ModifiedFields. If the
        /// specialty object itself is null, the null-conditional access combined with "is true"
        /// makes every check false, so a wrapper with all members null is sent instead of throwing.
        /// </summary>
        [HttpPost]
        [ActionName("updatePerson")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(UpdatePersonErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> UpdatePerson([FromBody][Required] UpdatePerson request)
        {
            // Each top-level field is wrapped in DomainPartialUpdate.WithData only when its name
            // appears in ModifiedFields; otherwise null is passed. For example, ModifiedFields
            // ["Email", "IsActive"] sends wrappers for Email and IsActive and null for every other
            // field, even if the body carries values for the others. A listed field whose value is
            // null is still sent as a wrapper holding null, which keeps it distinct from an
            // omitted field. Names are matched against these literal strings, so renaming a
            // contract property requires changing its string here too.
            var result = await mediator.Send(new UpdatePersonCommand(
                                    request.Id,
                                    request.ModifiedFields.Contains("Name") ? DomainPartialUpdate.WithData(request.Name) : null,
                                    request.ModifiedFields.Contains("ShortName") ? DomainPartialUpdate.WithData(request.ShortName) : null,
                                    request.ModifiedFields.Contains("DateOfBirth") ? DomainPartialUpdate.WithData(request.DateOfBirth) : null,
                                    request.ModifiedFields.Contains("Gender") ? DomainPartialUpdate.WithData((Gender)request.Gender) : null,
                                    request.ModifiedFields.Contains("PersonTypeId") ? DomainPartialUpdate.WithData(request.PersonTypeId) : null,
                                    request.ModifiedFields.Contains("OrganicUnitIds") ? DomainPartialUpdate.WithData(request.OrganicUnitIds) : null,
                                    request.ModifiedFields.Contains("Title") ? DomainPartialUpdate.WithData(request.Title) : null,
                                    request.ModifiedFields.Contains("Photo") ? DomainPartialUpdate.WithData(request.Photo) : null,
                                    request.ModifiedFields.Contains("Email") ? DomainPartialUpdate.WithData(request.Email) : null,
                                    request.ModifiedFields.Contains("TaxPayerNationalId") ? DomainPartialUpdate.WithData(request.TaxPayerNationalId) : null,
                                    request.ModifiedFields.Contains("MainSpecialty") ? DomainPartialUpdate.WithData(new UpdatePersonSpecialty
                                    {
                                        SpecialtyId = request.MainSpecialty?.ModifiedFields.Contains("SpecialtyId") is true ? DomainPartialUpdate.WithData(request.MainSpecialty.SpecialtyId) : null,
                                        GraduationYear = request.MainSpecialty?.ModifiedFields.Contains("GraduationYear") is true ? DomainPartialUpdate.WithData(request.MainSpecialty.GraduationYear) : null,
                                        HealthProfessionalNationalId = request.MainSpecialty?.ModifiedFields.Contains("HealthProfessionalNationalId") is true ? DomainPartialUpdate.WithData(request.MainSpecialty.HealthProfessionalNationalId) : null,
                                        LearningInstitutionId = request.MainSpecialty?.ModifiedFields.Contains("LearningInstitutionId") is true ? DomainPartialUpdate.WithData(request.MainSpecialty.LearningInstitutionId) : null,
                                        ProfessionalOrderId = request.MainSpecialty?.ModifiedFields.Contains("ProfessionalOrderId") is true ? DomainPartialUpdate.WithData(request.MainSpecialty.ProfessionalOrderId) : null
                                    }) : null,
                                    request.ModifiedFields.Contains("SecondarySpecialty") ? DomainPartialUpdate.WithData(new UpdatePersonSpecialty
                                    {
                                        SpecialtyId = request.SecondarySpecialty?.ModifiedFields.Contains("SpecialtyId") is true ? DomainPartialUpdate.WithData(request.SecondarySpecialty.SpecialtyId) : null,
                                        GraduationYear = request.SecondarySpecialty?.ModifiedFields.Contains("GraduationYear") is true ? DomainPartialUpdate.WithData(request.SecondarySpecialty.GraduationYear) : null,
                                        HealthProfessionalNationalId = request.SecondarySpecialty?.ModifiedFields.Contains("HealthProfessionalNationalId") is true ? DomainPartialUpdate.WithData(request.SecondarySpecialty.HealthProfessionalNationalId) : null,
                                        LearningInstitutionId = request.SecondarySpecialty?.ModifiedFields.Contains("LearningInstitutionId") is true ? DomainPartialUpdate.WithData(request.SecondarySpecialty.LearningInstitutionId) : null,
                                        ProfessionalOrderId = request.SecondarySpecialty?.ModifiedFields.Contains("ProfessionalOrderId") is true ? DomainPartialUpdate.WithData(request.SecondarySpecialty.ProfessionalOrderId) : null
                                    }) : null,
                                    request.ModifiedFields.Contains("IsActive") ? DomainPartialUpdate.WithData(request.IsActive) : null,
                                    request.ModifiedFields.Contains("Address") ? DomainPartialUpdate.WithData(request.Address) : null,
                                    request.ModifiedFields.Contains("TelephoneNumber") ? DomainPartialUpdate.WithData(request.TelephoneNumber) : null,
                                    request.ModifiedFields.Contains("TelephoneExtensionNumber") ? DomainPartialUpdate.WithData(request.TelephoneExtensionNumber) : null,
                                    request.ModifiedFields.Contains("MobilePhoneNumber") ? DomainPartialUpdate.WithData(request.MobilePhoneNumber) : null,
                                    request.ModifiedFields.Contains("NationalIDCard") ? DomainPartialUpdate.WithData(request.NationalIDCard) : null,
                                    request.ModifiedFields.Contains("EmployeeNumber") ? DomainPartialUpdate.WithData(request.EmployeeNumber) : null,
                                    userSession.GetUserId()
                                ));

            // Failures map to UpdatePersonErrorCode details.
            if (result.HasError)
            {
                return new UpdatePersonErrorResponse(
                            result.Message,
                            ServiceErrorResponseConverter.ToErrorDetails<UpdatePersonErrorCode>(result.Errors)
                        ).ToHttpResponse(diagnosticContext);
            }

            // Success carries only the handler's message; result.Model is not read.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a login account for the person given by request.PersonId under
        /// healthProfessional.manage; the account relation and Active Directory settings are
        /// converted to command types by AutoMapper.
        /// </summary>
        [HttpPost]
        [ActionName("createUser")]
        [ProducesResponseType(typeof(CreateUserResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(CreateUserErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> CreateUser([FromBody][Required] CreateUser request)
        {
            // Username, Password and UserProfileIds are forwarded exactly as received, and the
            // argument order must match the CreateUserCommand constructor.
            var result = await mediator.Send(new CreateUserCommand(
                                    request.PersonId,
                                    request.Username,
                                    request.Password,
                                    mapper.Map<CreateUserAccountRelation>(request.UserAccountRelation),
                                    request.UserProfileIds,
                                    mapper.Map<CreateActiveDirectoryConfiguration>(request.ActiveDirectoryConfiguration),
                                    userSession.GetUserId()
                                ));

            // Failures map to CreateUserErrorCode details.
            if (result.HasError)
            {
                return new CreateUserErrorResponse(
                            result.Message,
                            ServiceErrorResponseConverter.ToErrorDetails<CreateUserErrorCode>(result.Errors)
                        ).ToHttpResponse(diagnosticContext);
            }

            // The identifier combines PersonId from the request with the new user id from
            // result.Model, so the caller receives both keys without another lookup.
            return new CreateUserResponse(
                            new HealthProfessionalIdentifier
                            {
                                PersonId = request.PersonId,
                                UserId = result.Model
                            },
                            result.Message
                        ).ToHttpResponse();
        }

        /// <summary>
        /// Partially updates a user account: Username, Password and UserAccountRelation are sent
        /// only when they are named in request.ModifiedFields.
        /// </summary>
        [HttpPost]
        [ActionName("updateUser")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(UpdateUserErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Authorize("healthProfessional.manage")]
        public async Task<IActionResult> UpdateUser([FromBody][Required] UpdateUser request)
        {
            // Inside the relation, IsMainAccount is wrapped whenever the relation object is
            // present, while MainAccountId is wrapped only when it is also named in the relation's
            // own ModifiedFields. For example, with "UserAccountRelation" listed and a relation of
            // { IsMainAccount = false, ModifiedFields = [] }, IsMainAccount=false is sent and
            // MainAccountId is null. If the relation is listed but null, a wrapper with both
            // members null is sent.
            var result = await mediator.Send(new UpdateUserCommand(
                                    request.Id,
                                    request.ModifiedFields.Contains("Username") ? DomainPartialUpdate.WithData(request.Username) : null,
                                    request.ModifiedFields.Contains("Password") ? DomainPartialUpdate.WithData(request.Password) : null,
                                    request.ModifiedFields.Contains("UserAccountRelation") ? DomainPartialUpdate.WithData(new UpdateUserAccountRelation
                                    {
                                        IsMainAccount = request.UserAccountRelation != null ? DomainPartialUpdate.WithData(request.UserAccountRelation.IsMainAccount) : null,
                                        MainAccountId = request.UserAccountRelation != null && request.UserAccountRelation.ModifiedFields.Contains("MainAccountId") ? DomainPartialUpdate.WithData(request.UserAccountRelation.MainAccountId) : null
                                    }) : null,
                                    userSession.GetUserId()
                                ));

            // Failures map to UpdateUserErrorCode details.
            if (result.HasError)
            {
                return new UpdateUserErrorResponse(
                            result.Message,
                            ServiceErrorResponseConverter.ToErrorDetails<UpdateUserErrorCode>(result.Errors)
                        ).ToHttpResponse(diagnosticContext);
            }

            // The success body is built from the handler's message alone.
            return new UpdateUserResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Reads one health professional by person id under the healthProfessional.read policy.
        /// </summary>
        [HttpGet]
        [ActionName("getByPerson")]
        [ProducesResponseType(typeof(GetHealthProfessionalResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetHealthProfessionalErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Authorize("healthProfessional.read")]
        public async Task<IActionResult> GetHealthProfessional([FromQuery][Required] int personId)
        {
            // The caller's id travels with the person id so that the handler receives both.
            var result = await mediator.Send(new GetHealthProfessionalQuery(personId, userSession.GetUserId()));

            if (result.HasError)
            {
                return new GetHealthProfessionalErrorResponse(
                            result.Message,
                            ServiceErrorResponseConverter.ToErrorDetails<GetHealthProfessionalErrorCode>(result.Errors)
                        ).ToHttpResponse(diagnosticContext);
            }

            // The application model in result.Model is mapped to the GetHealthProfessional
            // contract type before it is wrapped with the message.
            return new GetHealthProfessionalResponse(
                        mapper.Map<GetHealthProfessional>(result.Model),
                        result.Message
                    ).ToHttpResponse();
        }

        /// <summary>
        /// Returns the person's photo as raw bytes on success and a JSON error body on failure,
        /// which is why both content types are declared.
        /// </summary>
        [HttpGet]
        [ActionName("getPhoto")]
        [ProducesResponseType(typeof(FileContentResult), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetPersonPhotoErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Produces("image/jpeg", "application/json")]
        [Authorize("healthProfessional.read")]
        public async Task<IActionResult> GetPersonPicture([FromQuery][Required] int personId)
        {
            var result = await mediator.Send(new GetPhotoQuery(personId, userSession.GetUserId()));

            if (result.HasError)
            {
                // Unlike the single-type calls elsewhere, this converter takes two enum types and
                // translates GetPhotoQueryErrorCode values from the handler into the
                // GetPersonPhotoErrorCode values exposed by the API.
                return new GetPersonPhotoErrorResponse(
                            result.Message,
                            ServiceErrorResponseConverter.ToErrorDetails<GetPhotoQueryErrorCode, GetPersonPhotoErrorCode>(result.Errors)
                        ).ToHttpResponse(diagnosticContext);
            }

            // result.Model is sent as the file content with a fixed image/jpeg type; the bytes'
            // actual format is not inspected here.
            return File(result.Model, "image/jpeg");
        }

        /// <summary>
        /// Searches people in one organization by optional filters, with paging. Because of
        /// ApiController, a StringLength violation such as a 41-character taxPayerNationalId
        /// produces an automatic 400 response before this method runs.
        /// </summary>
        [HttpGet]
        [ActionName("searchPerson")]
        [ProducesResponseType(typeof(SearchPersonResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(SearchPersonErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        [Authorize("healthProfessional.read")]
        public async Task<IActionResult> Search(
                [FromQuery][Required] int organizationId,
                [FromQuery] string name,
                [FromQuery][StringLength(40)] string taxPayerNationalId,
                [FromQuery][StringLength(20)] string nationalIDCard,
                [FromQuery][StringLength(20)] string employeeNumber,
                [FromQuery] PaginationParameters pagination
            )
        {
            // The contract pagination values are copied into an
            // API.Pagination.PaginationParameters instance; this endpoint passes null for the
            // sixth constructor argument on every call.
            var result = await mediator.Send(new SearchPersonQuery(
                                                    organizationId,
                                                    name,
                                                    taxPayerNationalId,
                                                    nationalIDCard,
                                                    employeeNumber,
                                                    null,
                                                    new global::API.Pagination.PaginationParameters(pagination.PageNumber, pagination.PageSize),
                                                    userSession.GetUserId()
                                                    ));
            // Failures map to SearchPersonErrorCode details.
            if (result.HasError)
            {
                return new SearchPersonErrorResponse(
                        result.Message,
                        ServiceErrorResponseConverter.ToErrorDetails<SearchPersonErrorCode>(result.Errors)
                    ).ToHttpResponse(diagnosticContext);
            }

            // The application and contract types share names such as SearchPersonResult and
            // PagedModel, so full namespaces select the application page as the source and the
            // contract page as the destination; AutoMapper must have maps for both the paged
            // wrapper and its items.
            var searchPersonResults = mapper.Map<global::API.Pagination.PagedModel<SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson.SearchPersonResult>, PagedModel<SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.SearchPersonResult>>(result.Model);

            // The mapped page and the handler's message form the success body.
            return new SearchPersonResponse(
                        searchPersonResults,
                        result.Message
                    ).ToHttpResponse();
        }
    }
}
