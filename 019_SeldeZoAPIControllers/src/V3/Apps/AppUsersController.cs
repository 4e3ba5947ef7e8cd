/*
 * An ASP.NET Core controller for version 3 of the app-user endpoints, gated by the "app"
 * authorization policy. Each action turns its request body or query value into a MediatR command
 * or query, together with caller ids taken from the user session and the app-user session. It then
 * sends that message and checks HasError on the result. Errors become an error response, or a
 * typed one, sent through the Serilog diagnostic context, while success wraps the result model and
 * message in a response object. The controller keeps no mutable state of its own; the only state
 * it shares is the injected services, used the same way by every action.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AutoMapper;
using SeldeZo.Application.Services.Apps.Command.Obsolete.GeneratePairingCode.V3;
using SeldeZo.Application.Services.Apps.Query.FindAssociatedPatient;
using SeldeZo.Contracts.V3.Models.Apps;
using SeldeZo.Contracts.V3.Models.Patients;
using SeldeZo.Domain.Apps.Models.Enums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using MediatR;
using Register = SeldeZo.Contracts.V3.Models.Apps.Register;
using System.ComponentModel.DataAnnotations;
using AppUser = SeldeZo.Contracts.V3.Models.Apps.AppUser;
using AppUserAssociatedPatient = SeldeZo.Contracts.V3.Models.Apps.AppUserAssociatedPatient;
using Serilog;

namespace SeldeZo.API.Controllers.V3.Apps
{
    /// <summary>
    /// Apps App Users controller V3.
    /// </summary>
    [Microsoft.AspNetCore.Mvc.Route("api/v{version:apiVersion}/apps/appUsers.[Action]")]
    [Microsoft.AspNetCore.Mvc.ApiController]
    [SwaggerControllerName("apps/appUsers")]
    [Microsoft.AspNetCore.Mvc.ApiVersion("3")]
    [Authorize]
    [Microsoft.AspNetCore.Authorization.Authorize("app")]
    public class AppUsersController : ControllerBase
    {
        /// <summary>
        /// Every business operation goes through this mediator; the controller builds the commands
        /// and queries, and their handlers live elsewhere.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Handed to ToHttpResponse on every error path and on none of the success paths.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Used only by FindAssociatedPatient, so an AutoMapper map to AppUserAssociatedPatient has
        /// to be registered for that action to work.
        /// </summary>
        private readonly IMapper mapper;
        private readonly ILogger<AppUsersController> logger;
        /// <summary>
        /// Supplies GetUserId for the pairing, lookup and pairing-code actions; the register and
        /// logout actions do not read it.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// Supplies the app-user id that every action except GeneratePairingCode forwards to its
        /// command or query.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        public AppUsersController(
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IMapper mapper,
            ILogger<AppUsersController> logger,
            IUserSession userSession,
            IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        /// Obsolete. Refer to <see cref="Register"/>.
        /// </summary>        
        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Microsoft.AspNetCore.Mvc.ActionName("register")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(RegisterResponse), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(ErrorResponse), 422)]
        [Obsolete]
        public async Task<IActionResult> RegisterAppUserDevice(
            [FromBody][Required] Register request)
        {
            // The session's app-user id is passed as the second-to-last command argument, separate
            // from the identifiers carried in the request body.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Unlike Register, this older action passes null for the device type. The identifier
            // type is cast between the contract and domain enums by numeric value, so both enums
            // must keep matching underlying values.
            var registerResponse = await mediator.Send(
                new Application.Services.Apps.Command.Obsolete.RegisterAppUser.RegisterAppUserCommand(
                    request.AppUserIdentifier,
                    (SeldeZo.Domain.Apps.Models.Enums.AppUserIdentifierType)request.AppUserIdentifierType,
                    null,
                    request.DeviceName,
                    request.NotificationSystemIdentifier,
                    request.PushKitNotificationSystemIdentifier,
                    request.DeviceInfo,
                    appUserId,
                    request.ApplicationBundleId));

            // Errors here are converted with the untyped ToErrorDetails, unlike Register, which
            // maps them to RegisterErrorCode.
            if (registerResponse.HasError)
            {
                return new ErrorResponse(
                    registerResponse.Message,
                    registerResponse.Errors.ToErrorDetails())
                    .ToHttpResponse(diagnosticContext);
            }
            // Despite the variable name, this is the app-user record: its ids come from the
            // AppUser and Device parts of the command result.
            var patient = new AppUserRegister();
            patient.Id = registerResponse.Model.AppUser.Id;
            patient.DeviceId = registerResponse.Model.Device.Id;
            patient.Identifier = registerResponse.Model.AppUser.Identifier;
            patient.IdentifierType = (SeldeZo.Contracts.V3.Models.Apps.AppUserIdentifierType)registerResponse.Model.AppUser.IdentifierType;
            // A null PairedEntityId stays null through the conditional access, so EntityId is only
            // filled for a paired user.
            patient.EntityId = registerResponse.Model.PairedEntityId?.ToString();
            return new RegisterAppUserResponse(
                patient,
                registerResponse.Message)
                .ToHttpResponse();
        }
        /// <summary>
        /// Register patient on Mobile app users.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Microsoft.AspNetCore.Mvc.ActionName("registerAppUser")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(RegisterAppUserResponse), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(RegisterErrorResponse), 422)]
        public async Task<IActionResult> Register(
            [FromBody][Required] RegisterAppUser request)
        {
            // Read before the command is built so it can travel with the request data; the handler
            // decides what a missing value means.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();

            // This action sends the same command as RegisterAppUserDevice, but it reads the
            // identifier from the nested PatientIdentifier. The device type is cast to the
            // nullable domain enum, so an absent device type reaches the command as null.
            var registerResponse = await mediator.Send(
                new Application.Services.Apps.Command.Obsolete.RegisterAppUser.RegisterAppUserCommand(
                    request.PatientIdentifier.Id,
                    (SeldeZo.Domain.Apps.Models.Enums.AppUserIdentifierType)request.PatientIdentifier.IdType,
                    (SeldeZo.Domain.Apps.Models.Enums.DeviceType?)request.DeviceType,
                    request.DeviceName,
                    request.NotificationSystemIdentifier,
                    request.PushKitNotificationSystemIdentifier,
                    request.DeviceInfo,
                    appUserId,
                    request.ApplicationBundleId));

            // The errors are mapped to RegisterErrorCode values, so the 422 body carries codes
            // from that enum rather than untyped details.
            if (registerResponse.HasError)
            {
                return new RegisterErrorResponse(
                    registerResponse.Message,
                    registerResponse.Errors.ToErrorDetails<RegisterErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            // PatientId is parsed from PairedEntityId: "42" gives 42, while null or a non-numeric
            // value such as "abc" gives null. The same identifier is written twice, once as
            // PatientIdentifier and once as Identifier with IdentifierType, each cast by value to
            // a different contract enum.
            return new RegisterResponse(
                new AppUser
                {
                    Id = registerResponse.Model.AppUser.Id,
                    DeviceId = registerResponse.Model.Device.Id,
                    PatientId = int.TryParse(registerResponse.Model.PairedEntityId, out var patientId) ? patientId : default(int?),
                    PatientIdentifier = new Identifier
                    {
                        Id = registerResponse.Model.AppUser.Identifier,
                        IdType = (SeldeZo.Contracts.V3.Models.Patients.IdentifierType)registerResponse.Model.AppUser.IdentifierType
                    },
                    Identifier = registerResponse.Model.AppUser.Identifier,
                    IdentifierType = (SeldeZo.Contracts.V3.Models.Apps.AppUserIdentifierType)registerResponse.Model.AppUser.IdentifierType,
                    EntityId = registerResponse.Model.PairedEntityId?.ToString()
                },
                registerResponse.Message)
                .ToHttpResponse();
        }




        /// <summary>
        /// Obsolete. Refer to <see cref="PairAppUser"/>.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Microsoft.AspNetCore.Mvc.ActionName("pairPatient")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(SuccessResponse), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(SeldeZo.Contracts.V3.Models.Apps.PairPatientErrorResponse), 422)]
        [System.Obsolete]
        public async Task<IActionResult> PairPatient(
            [FromBody][Required] PairPatient request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The same command serves Pair; here the integer PatientId is turned into a string
            // because the command takes the entity id as text.
            var response = await mediator.Send(
                new Application.Services.Apps.Command.Obsolete.PairAppUser.PairAppUserCommand(
                    request.PatientId.ToString(),
                    request.AppUserId,
                    request.DeviceId,
                    this.userSession.GetUserId(),
                    appUserId));

            // The errors become PairAppUserPatientErrorCode details, with "unknown_error" passed
            // as the code argument.
            if (response.HasError)
            {
                // The explicit cast makes ToHttpResponse resolve against
                // ErrorResponse<PairAppUserPatientErrorCode> rather than the derived response
                // type.
                return ((ErrorResponse<PairAppUserPatientErrorCode>)
                    new PairPatientErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<PairAppUserPatientErrorCode>("unknown_error")))
                        .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(
                response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Pair a care recevier/mobile app user to a patient.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Microsoft.AspNetCore.Mvc.ActionName("pair")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(SuccessResponse), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(PairErrorResponse), 422)]
        public async Task<IActionResult> Pair(
            [FromBody][Required] PairAppUser request)
        {
            // Like every other action except GeneratePairingCode, the session app-user id is read
            // before the command is sent.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // EntityId is passed unchanged as a string, together with the signed-in user's id and
            // the session app-user id, so this action and PairPatient reach the same handler.
            var response = await mediator.Send(
                new Application.Services.Apps.Command.Obsolete.PairAppUser.PairAppUserCommand(
                    request.EntityId,
                    request.AppUserId,
                    request.DeviceId,
                    this.userSession.GetUserId(),
                    appUserId));

            // The errors are mapped to PairErrorCode, matching the 422 type declared for this
            // action.
            if (response.HasError)
            {
                return ((ErrorResponse<PairErrorCode>)
                    new PairErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<PairErrorCode>("unknown_error")))
                        .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(
                response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Return the associated patient based on the AppUser's Id.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpGet]
        [Microsoft.AspNetCore.Mvc.ActionName("findAssociatedPatient")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(FindAssociatedPatientResponse), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(FindAssociatedPatientErrorResponse), 422)]
        public async Task<IActionResult> FindAssociatedPatient(
            [FromQuery][Required] int appUserId)
        {
            // Two ids travel together: appUserId from the query string names the app user to look
            // up, and appUserMappedId from the session goes to the query as its own argument.
            var appUserMappedId = await appUserSession.TryGetAppUserIdAsync();
            var byAppUserIdAssociatedPatientResponse = await mediator.Send(
                new FindAssociatedPatientQuery(
                   appUserId,
                   this.userSession.GetUserId(),
                   appUserMappedId));

            // On error the result model is not touched, so the mapping below runs only for a
            // successful query.
            if (byAppUserIdAssociatedPatientResponse.HasError)
            {
                return ((ErrorResponse<FindAssociatedPatientErrorCode>)
                    new FindAssociatedPatientErrorResponse(
                        byAppUserIdAssociatedPatientResponse.Message,
                        byAppUserIdAssociatedPatientResponse.Errors.ToErrorDetails<FindAssociatedPatientErrorCode>("unknown_error")))
                        .ToHttpResponse(diagnosticContext);
            }

            // Turns the query's domain model into the contract shape returned to the client.
            var result = mapper.Map<AppUserAssociatedPatient>(byAppUserIdAssociatedPatientResponse.Model);

            return new FindAssociatedPatientResponse(
                result,
                byAppUserIdAssociatedPatientResponse.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// This is used by Patient's mobile app to send a request to geenrate a pairing code.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Microsoft.AspNetCore.Mvc.ActionName("generatePairingCode")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(SuccessResponse), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(GeneratePairingCodeErrorResponse), 422)]
        public async Task<IActionResult> GeneratePairingCode(
            [FromBody][Required] GeneratePairingCode request)
        {
            // This is the only action that does not read the app-user session; it passes the
            // signed-in user's id instead. DeviceType is cast to the non-nullable domain enum
            // here, unlike the nullable cast in Register.
            var response = await mediator.Send(
                new GeneratePairingCodeCommand(
                    request.PatientIdentifier,
                    (SeldeZo.Domain.Apps.Models.Enums.AppUserIdentifierType)request.IdentifierType,
                    (SeldeZo.Domain.Apps.Models.Enums.DeviceType)request.DeviceType,
                    request.DeviceName,
                    request.NotificationSystemIdentifier,
                    request.PushKitNotificationSystemIdentifier,
                    request.DeviceInfo,
                    this.userSession.GetUserId(),
                     request.ApplicationBundleId));

            // The errors are mapped to GeneratePairingCodeErrorCode; on success only the message
            // is returned, not any code value.
            if (response.HasError)
            {
                return ((ErrorResponse<GeneratePairingCodeErrorCode>)
                    new GeneratePairingCodeErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails<GeneratePairingCodeErrorCode>("unknown_error")))
                        .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(
                response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// This is used by the Patient's app to reset it's state.
        /// </summary>
        [Microsoft.AspNetCore.Mvc.HttpPost]
        [Microsoft.AspNetCore.Mvc.ActionName("logout")]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(SuccessResponse), 200)]
        [Microsoft.AspNetCore.Mvc.ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> LogoutAppUserDevice(
                   [FromBody][Required] LogoutAppUserDevice request)
        {
            // Both notification identifiers are copied before validation and passed unchanged to
            // the logout command.
            var notificationSystemIdentifier = request.NotificationSystemIdentifier;
            var pushKitNotificationSystemIdentifier = request.PushKitNotificationSystemIdentifier;
            // AppUserId wins when set; otherwise the first entry of AppUserIds is used (an empty
            // list is refused by its MinLength). A request with neither is answered with 422.
            var appUserId = request.AppUserId ?? request.AppUserIds?.First();
            if (appUserId == null)
                return new ErrorResponse("AppUserId is required").ToHttpResponse(diagnosticContext);
            // Read only after the id check, so a request missing its app-user id returns before
            // any session lookup.
            var appUserMappedId = await appUserSession.TryGetAppUserIdAsync();
            // Calling .Value cannot throw here, because the null case has already returned above.
            var response = await mediator.Send(
                new Application.Services.Apps.Command.Obsolete.LogoutAppUserDevice.LogoutAppUserDeviceCommand(
                    notificationSystemIdentifier,
                    pushKitNotificationSystemIdentifier,
                    appUserId.Value,
                    appUserMappedId));

            // Failures use the untyped ErrorResponse, the same shape as RegisterAppUserDevice.
            if (response.HasError)
            {
                return new ErrorResponse(
                        response.Message,
                        response.Errors.ToErrorDetails())
                        .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(
                response.Message)
                .ToHttpResponse();
        }
    }
}
