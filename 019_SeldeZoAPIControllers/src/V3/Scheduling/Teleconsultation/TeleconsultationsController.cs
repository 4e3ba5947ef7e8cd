/*
 * Exposes the version 3 teleconsultation HTTP endpoints. Each action turns its query-string or
 * body input into exactly one MediatR request, awaits the handler's result and converts that
 * result into an HTTP response. Most commands also receive the acting user id from the user
 * session, and many receive an app-user id awaited from the app-user session before the request is
 * built. Every action branches on the result's HasError: failures become a plain or typed error
 * response written with the Serilog diagnostic context, and successes become a SuccessResponse or
 * a payload built by hand and with AutoMapper. Domain and contract enums are converted with plain
 * numeric casts in both directions, so the paired enums must keep matching underlying values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Pagination;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AbortTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CancelTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckInTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ChangeCommunicationChannel;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ConfirmPatient;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CreateScheduledTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CreateTeleconsultationForNow;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ErrorCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.EvaluateTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.FinishTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GenerateEvents;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.HangUpCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.InCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.LeaveTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.PatientAnswerCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.PatientRingingCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ReceiveCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.RejectCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.RescheduleTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.StartTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetTeleconsultationCommunicationChannel;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAppUserActiveTeleconsultations;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEventMotives;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetPatientActiveTeleconsultations;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultation;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;
using SeldeZo.Contracts.V3.Models.Shared.SystemLists;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using AddPersonToCallCommand = SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddPersonToCall.AddPersonToCallCommand;
using SuccessResponse = API.Responses.SuccessResponse;
using TeleconsultationEvent = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationEvent;
using TeleconsultationEventMotive = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive;
using CreateTeleconsultationForNowResponse = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CreateTeleconsultationForNowResponse;
using CreateTeleconsultationForNowError = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CreateTeleconsultationForNowErrorResponse;
using CreateTeleconsultationForNowErrorCode = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CreateTeleconsultationForNowErrorCode;
using CreateScheduledTeleconsultationResponse = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CreateScheduledTeleconsultationResponse;
using CreateScheduledTeleconsultationError = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CreateScheduledTeleconsultationErrorResponse;
using CreateScheduledTeleconsultationErrorCode = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CreateScheduledTeleconsultationErrorCode;
using SetPatientCanCheckIn = SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientCanCheckIn.SetPatientCanCheckInCommand;
using SetPatientAdvanceCheckIn = SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientAdvanceCheckIn.SetPatientAdvanceCheckInCommand;
using SetPatientLateCheckIn = SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientLateCheckIn.SetPatientLateCheckInCommand;
using SurveyCompletedCommand = SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SurveyCompleted.SurveyCompletedCommand;
using SurveyCompletedResponse = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.SurveyCompletedResponse;
using SurveyCompletedError = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.SurveyCompletedErrorResponse;
using SurveyCompletedErrorCode = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.SurveyCompletedErrorCode;
using ErrorCallResponse = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.ErrorCallResponse;
using ErrorCallError = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.ErrorCallErrorResponse;
using ErrorCallErrorCode = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.ErrorCallErrorCode;
using SetPatientMissed = SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientMissedCheckin.SetPatientMissedCheckinCommand;
using GetEvent = SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent.GetEventQuery;
using GetEventResponse = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.GetTeleconsultationEventResponse;
using GetEventError = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.GetEventErrorCode;
using GetTeleconsultationEventResponse = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.GetTeleconsultationEventResponse;
using GetTeleconsultationEventErrorResponse = SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.GetTeleconsultationEventErrorResponse;
using GetEventQueryError = SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetLastRegisteredEvent.GetLastRegisteredEventQueryErrorCode;
using GetLastRegisteredEventQuery = SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetLastRegisteredEvent.GetLastRegisteredEventQuery;
using GetTeleconsultationCanLeave = SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationCanLeave.GetTeleconsultationCanLeaveQuery;
using GetPatientDoctorPhotoQuery = SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetDoctorPhoto.GetDoctorPhotoQuery;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, and the version segment comes
    /// from ApiVersion("3"). CreateForNow therefore answers at
    /// api/v3/scheduling/teleconsultations.createForNow, with a dot rather than a slash before the
    /// action. The controller-level Authorize policy covers every action except setSurveyCompleted,
    /// which carries AllowAnonymous. Because of ApiController, a missing [Required] body or query
    /// value is rejected with a 400 before any action code runs, so a null request object never
    /// reaches the method bodies.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations")]
    [ApiVersion("3")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsController : Controller
    {
        /// <summary>
        /// AutoMapper instance that maps nested domain objects such as specialty, waiting room,
        /// motives, countries, events and person identifiers into contract or command types. A pair
        /// used here with no configured map fails at runtime inside the action, not at startup.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// Dispatches each command or query to its handler. Each action sends exactly one request
        /// and reads HasError, Message, Errors and, where the action returns data, Model from the
        /// result.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Serilog request diagnostic context. Only the error branches pass it to ToHttpResponse;
        /// success responses are written without it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the acting user id through GetUserId. It is called inline while the command is
        /// constructed, so its value is read at the moment the request object is built.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// Supplies the logged-in app-user id through TryGetAppUserIdAsync. Actions that need it
        /// await it before constructing their request, because the id is a constructor argument of
        /// the command or query.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        /// <summary>
        /// Receives its dependencies from dependency injection; ASP.NET Core builds a new
        /// controller for each request, so the fields hold no state between calls.
        /// </summary>
        public TeleconsultationsController(
            IMapper mapper, IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        /// Creates a teleconsultation for the current moment and returns it in full. The body
        /// supplies the app user, waiting room, observations, channel, payment, creation motives
        /// and countries. Session identities are added to the command, and on success the created
        /// domain model is copied field by field into the contract Teleconsultation.
        /// </summary>
        [HttpPost]
        [ActionName("createForNow")]
        [ProducesResponseType(typeof(CreateTeleconsultationForNowResponse), 200)]
        [ProducesResponseType(typeof(CreateTeleconsultationForNowError), 422)]
        public async Task<IActionResult> CreateForNow(
            [FromBody, Required] CreateTeleconsultationForNow request)
        {
            // The session's app-user id is sent as the last command argument, separate from
            // request.AppUserId taken from the body, so the handler receives both values.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The channel is converted by numeric cast from the contract enum to the domain enum.
            // A value of 2 in the body becomes domain value 2 whatever its name, and a number with
            // no matching member still passes the cast unchanged.
            var response = await mediator.Send(new CreateTeleconsultationForNowCommand(request.AppUserId, request.WaitingRoomId, request.Observations, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel)request.Channel,
                request.PaymentId, request.CreationMotivesIds, request.Countries, userSession.GetUserId(), appUserId));

            // On failure, errors are converted with the typed
            // CreateTeleconsultationForNowErrorCode and "unknown_error" as arguments. On success,
            // the nullable parts are guarded: AppointmentId is null when ClinicalTeleconsultation
            // is null, triage becomes null when PatientTriage is null, and countries become null
            // rather than an empty list when TeleconsultationTravelCountries is null.
            // TeleconsultationCreationMotives and TeleconsultationPayment are dereferenced without
            // a check, so the handler's model must carry both or the mapping throws. The type,
            // priority, state, channel and current-state enums are cast back by number.
            return response.HasError
                ? new CreateTeleconsultationForNowError(response.Message, response.Errors.ToErrorDetails<CreateTeleconsultationForNowErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext)
                : new CreateTeleconsultationForNowResponse(
                    new Contracts.V3.Models.Scheduling.Teleconsultation.Teleconsultation(
                        response.Model.Id,
                        response.Model.PaymentPatientId,
                        response.Model.AppUserId,
                        response.Model.WaitingRoomId,
                        response.Model.ClinicalTeleconsultation?.AppointmentId,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationType)response.Model.Type,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPriority)response.Model.Priority,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationState)response.Model.State,
                        response.Model.Date,
                        response.Model.Observations,
                        response.Model.PatientTriage is not null
                            ? new TeleconsultationPatientTriage(response.Model.PatientTriage.Id, response.Model.PatientTriage.Observations, response.Model.PatientTriage.Date)
                            : null,
                        response.Model.VideoCallRoomId,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CommunicationChannel)response.Model.Channel,
                        response.Model.TeleconsultationCreationMotives.Select(x => mapper.Map<TeleconsultationEventMotive>(x.Motive)).ToList(),
                        response.Model.TeleconsultationTravelCountries?.Select(tc => mapper.Map<Country>(tc.Country)).ToList(),
                        response.Model.TeleconsultationPayment.PaymentAmount,
                        response.Model.TeleconsultationPayment.TeleconsultationClaimId,
                        response.Model.TeleconsultationPaymentId,
                        mapper.Map<Specialty>(response.Model.Specialty),
                        mapper.Map<TeleconsultationWaitingRoom>(response.Model.TeleconsultationWaitingRoom),
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)response.Model.CurrentState),
                    response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Creates a teleconsultation in a chosen schedule slot. The body carries a vacancy with
        /// its owners, start time and end time. The success payload is built with the same
        /// field-by-field copy used by createForNow, and failures use the scheduled-creation error
        /// codes.
        /// </summary>
        [HttpPost]
        [ActionName("createScheduled")]
        [ProducesResponseType(typeof(CreateScheduledTeleconsultationResponse), 200)]
        [ProducesResponseType(typeof(CreateScheduledTeleconsultationError), 422)]
        public async Task<IActionResult> CreateScheduled(
            [FromBody, Required] CreateScheduledTeleconsultation request)
        {
            // Awaited first because the app-user id is the final argument of the command built on
            // the next line.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The contract vacancy is copied into the command's own Vacancy type by reading its
            // three fields, so request.Vacancy must be present in the body or this line throws
            // before the handler runs.
            var response = await mediator.Send(new CreateScheduledTeleconsultationCommand(request.AppUserId, request.WaitingRoomId, request.Observations,
                new Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CreateScheduledTeleconsultation.Vacancy(request.Vacancy.ScheduleOwners, request.Vacancy.StartDateTime, request.Vacancy.EndDateTime), request.PaymentId, request.CreationMotivesIds, request.Countries,
                userSession.GetUserId(), appUserId));

            // Errors are typed with CreateScheduledTeleconsultationErrorCode. The success mapping
            // keeps the same null rules as createForNow: nullable appointment, triage and
            // countries, with motives and payment required to be non-null.
            return response.HasError
                ? new CreateScheduledTeleconsultationError(response.Message,
                    response.Errors.ToErrorDetails<CreateScheduledTeleconsultationErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext)
                : new CreateScheduledTeleconsultationResponse(
                    new Contracts.V3.Models.Scheduling.Teleconsultation.Teleconsultation(
                        response.Model.Id,
                        response.Model.PaymentPatientId,
                        response.Model.AppUserId,
                        response.Model.WaitingRoomId,
                        response.Model.ClinicalTeleconsultation?.AppointmentId,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationType)response.Model.Type,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPriority)response.Model.Priority,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationState)response.Model.State,
                        response.Model.Date,
                        response.Model.Observations,
                        response.Model.PatientTriage is not null
                            ? new TeleconsultationPatientTriage(response.Model.PatientTriage.Id, response.Model.PatientTriage.Observations, response.Model.PatientTriage.Date)
                            : null,
                        response.Model.VideoCallRoomId,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CommunicationChannel)response.Model.Channel,
                        response.Model.TeleconsultationCreationMotives.Select(x => mapper.Map<TeleconsultationEventMotive>(x.Motive)).ToList(),
                        response.Model.TeleconsultationTravelCountries?.Select(tc => mapper.Map<Country>(tc.Country)).ToList(),
                        response.Model.TeleconsultationPayment.PaymentAmount,
                        response.Model.TeleconsultationPayment.TeleconsultationClaimId,
                        response.Model.TeleconsultationPaymentId,
                        mapper.Map<Specialty>(response.Model.Specialty),
                        mapper.Map<TeleconsultationWaitingRoom>(response.Model.TeleconsultationWaitingRoom),
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)response.Model.CurrentState),
                    response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Moves an existing teleconsultation, identified by id, to a new vacancy and returns the
        /// updated teleconsultation. Unlike the two create actions, failures go through the untyped
        /// ErrorResponse and the parameterless ToErrorDetails.
        /// </summary>
        [HttpPost]
        [ActionName("reschedule")]
        [ProducesResponseType(typeof(RescheduleTeleconsultationResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Reschedule(
            [FromBody, Required] RescheduleTeleconsultation request)
        {
            // The app-user id is awaited before the command is built because it is the last
            // constructor argument.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // As in createScheduled, the contract vacancy is copied into this command's own
            // Vacancy type, which is a different class from the one used for creation even though
            // both take the same three fields.
            var response = await mediator.Send(new RescheduleTeleconsultationCommand(request.TeleconsultationId,
                new Application.Services.Scheduling.Teleconsultation.Command.Obsolete.RescheduleTeleconsultation.Vacancy(request.Vacancy.ScheduleOwners, request.Vacancy.StartDateTime, request.Vacancy.EndDateTime),
                userSession.GetUserId(), appUserId));

            // The success payload repeats the full Teleconsultation copy. Motives and payment are
            // read without null checks, while appointment, triage and countries may come back
            // null.
            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new RescheduleTeleconsultationResponse(
                    new Contracts.V3.Models.Scheduling.Teleconsultation.Teleconsultation(
                        response.Model.Id,
                        response.Model.PaymentPatientId,
                        response.Model.AppUserId,
                        response.Model.WaitingRoomId,
                        response.Model.ClinicalTeleconsultation?.AppointmentId,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationType)response.Model.Type,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPriority)response.Model.Priority,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationState)response.Model.State,
                        response.Model.Date,
                        response.Model.Observations,
                        response.Model.PatientTriage is not null
                            ? new TeleconsultationPatientTriage(response.Model.PatientTriage.Id, response.Model.PatientTriage.Observations, response.Model.PatientTriage.Date)
                            : null,
                        response.Model.VideoCallRoomId,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CommunicationChannel)response.Model.Channel,
                        response.Model.TeleconsultationCreationMotives.Select(x => mapper.Map<TeleconsultationEventMotive>(x.Motive)).ToList(),
                        response.Model.TeleconsultationTravelCountries?.Select(x => mapper.Map<Country>(x.Country)).ToList(),
                        response.Model.TeleconsultationPayment.PaymentAmount,
                        response.Model.TeleconsultationPayment.TeleconsultationClaimId,
                        response.Model.TeleconsultationPaymentId,
                        mapper.Map<Specialty>(response.Model.Specialty),
                        mapper.Map<TeleconsultationWaitingRoom>(response.Model.TeleconsultationWaitingRoom),
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)response.Model.CurrentState),
                    response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Returns the doctor photo for a teleconsultation given as a query parameter. No session
        /// identity is passed, so the query receives only the teleconsultation id.
        /// </summary>
        [HttpGet]
        [ActionName("getDoctorPhoto")]
        [ProducesResponseType(typeof(GetDoctorPhotoResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetDoctorPhoto([FromQuery, Required] int teleconsultationId)
        {
            // The query type is imported under the alias GetPatientDoctorPhotoQuery and resolves
            // to GetDoctorPhotoQuery.
            var response = await mediator.Send(new GetPatientDoctorPhotoQuery(teleconsultationId));

            // On success, response.Model goes into GetDoctorPhotoResponse unchanged, with no
            // AutoMapper step.
            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new GetDoctorPhotoResponse(response.Model, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Sets the communication channel of a teleconsultation and returns only a message.
        /// </summary>
        [HttpPost]
        [ActionName("setCommunicationChannel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SetCommunicationChannel(
            [FromBody, Required] SetTeleconsultationCommunicationChannel request)
        {
            // The channel is cast by number from the contract enum to the domain enum, and the
            // acting user id from the session is passed as well.
            var response = await mediator.Send(new SetTeleconsultationCommunicationChannelCommand(request.TeleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel)request.Channel, userSession.GetUserId()));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Changes the communication channel through ChangeCommunicationChannelCommand. It takes
        /// the same three arguments as setCommunicationChannel but dispatches a different command
        /// type, so its handler decides separately which rules apply.
        /// </summary>
        [HttpPost]
        [ActionName("changeCommunicationChannel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> ChangeCommunicationChannel(
            [FromBody, Required] ChangeTeleconsultationCommunicationChannel request)
        {
            // The same numeric channel cast as in setCommunicationChannel; both actions depend on
            // the contract and domain enums keeping identical underlying values.
            var response = await mediator.Send(new ChangeCommunicationChannelCommand(request.TeleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel)request.Channel, userSession.GetUserId()));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Confirms the patient of a teleconsultation and returns only a message.
        /// </summary>
        [HttpPost]
        [ActionName("confirmPatient")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> ConfirmPatient(
            [FromBody, Required] TeleconsultationConfirmPatient request)
        {
            // Only the teleconsultation id is sent; neither the user id nor the app-user id
            // reaches this command.
            var response = await mediator.Send(new ConfirmPatientCommand(request.TeleconsultationId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Marks the patient of a teleconsultation as able to check in, acting as the session user.
        /// </summary>
        [HttpPost]
        [ActionName("setPatientCanCheckIn")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SetPatientCanCheckIn(
            [FromBody, Required] Contracts.V3.Models.Scheduling.Teleconsultation.SetPatientCanCheckIn request)
        {
            // The third constructor argument is passed as string.Empty.
            var response = await mediator.Send(new SetPatientCanCheckIn(request.TeleconsultationId, userSession.GetUserId(), string.Empty));

            // Error details are built inline instead of with ToErrorDetails. Each error's Code
            // enum is turned into text with ToString, which gives the member name or, for an
            // undefined value, its number, and that text is used for both of the first two
            // ErrorDetail arguments. InvalidValues is passed through unchanged.
            return response.HasError
                ? new ErrorResponse(
                        response.Message,
                        response.Errors.Select(x => new ErrorDetail(x.Code.ToString(), x.Code.ToString(), x.InvalidValues)).ToList())
                    .ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Registers an advance check-in for the patient. It binds the same SetPatientCanCheckIn
        /// contract as setPatientCanCheckIn, so clients send an identical body to both routes.
        /// </summary>
        [HttpPost]
        [ActionName("setPatientAdvanceCheckIn")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SetPatientAdvanceCheckInErrorResponse), 422)]
        public async Task<IActionResult> SetPatientAdvanceCheckIn(
            [FromBody, Required] Contracts.V3.Models.Scheduling.Teleconsultation.SetPatientCanCheckIn request)
        {
            // Dispatches the command aliased as SetPatientAdvanceCheckIn with the same three
            // arguments as setPatientCanCheckIn; the third is string.Empty here as well.
            var response = await mediator.Send(new SetPatientAdvanceCheckIn(request.TeleconsultationId, userSession.GetUserId(), string.Empty));

            return response.HasError
                ? new ErrorResponse(
                        response.Message,
                        response.Errors.Select(x => new ErrorDetail(x.Code.ToString(), x.Code.ToString(), x.InvalidValues)).ToList())
                    .ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Registers a late check-in for the patient, using its own SetPatientLateCheckIn request
        /// contract.
        /// </summary>
        [HttpPost]
        [ActionName("setPatientLateCheckIn")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SetPatientLateCheckIn(
            [FromBody, Required] Contracts.V3.Models.Scheduling.Teleconsultation.SetPatientLateCheckIn request)
        {
            // Follows the same argument pattern as the other check-in actions: teleconsultation
            // id, session user id and string.Empty.
            var response = await mediator.Send(new SetPatientLateCheckIn(request.TeleconsultationId, userSession.GetUserId(), string.Empty));

            return response.HasError
                ? new ErrorResponse(
                        response.Message,
                        response.Errors.Select(x => new ErrorDetail(x.Code.ToString(), x.Code.ToString(), x.InvalidValues)).ToList())
                    .ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Records the caller's evaluation of a teleconsultation.
        /// </summary>
        [HttpPost]
        [ActionName("evaluate")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Evaluate(
            [FromBody, Required] TeleconsultationEvaluation request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The evaluation value from the body is passed as is, and the app-user id awaited just
            // before is attached. No session user id is sent to this command.
            var response = await mediator.Send(new EvaluateTeleconsultationCommand(request.TeleconsultationId, request.Evaluation, appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Cancels a teleconsultation with a cancel reason id from the body.
        /// </summary>
        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Cancel(
            [FromBody, Required] TeleconsultationCancel request)
        {
            // The acting user id from the session goes in as the third argument.
            var response = await mediator.Send(new CancelTeleconsultationCommand(request.TeleconsultationId, request.CancelReasonId, userSession.GetUserId()));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Records that a participant left a teleconsultation, with a leave reason id.
        /// </summary>
        [HttpPost]
        [ActionName("leave")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Leave(
            [FromBody, Required] TeleconsultationLeave request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Both session identities are passed: the user id from GetUserId and the app-user id
            // awaited on the previous line.
            var response = await mediator.Send(new LeaveTeleconsultationCommand(request.TeleconsultationId, request.LeaveReasonId, userSession.GetUserId(), appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Aborts a teleconsultation.
        /// </summary>
        [HttpPost]
        [ActionName("abort")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Abort(
            [FromBody, Required] TeleconsultationAbort request)
        {
            // This command is keyed by request.AppointmentId, not by a teleconsultation id as the
            // neighbouring actions are.
            var response = await mediator.Send(new AbortTeleconsultationCommand(request.AppointmentId, userSession.GetUserId()));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Finishes a teleconsultation with a finish reason id, acting as the session user.
        /// </summary>
        [HttpPost]
        [ActionName("finish")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Finish(
            [FromBody, Required] TeleconsultationFinish request)
        {
            var response = await mediator.Send(new FinishTeleconsultationCommand(request.TeleconsultationId, request.FinishReasonId, userSession.GetUserId()));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Starts a teleconsultation. The body carries a SoapId alongside the teleconsultation id,
        /// and both are forwarded with the session user id.
        /// </summary>
        [HttpPost]
        [ActionName("start")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Start(
            [FromBody, Required] TeleconsultationStart request)
        {
            var response = await mediator.Send(new StartTeleconsultationCommand(request.TeleconsultationId, request.SoapId, userSession.GetUserId()));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Registers a teleconsultation event of a given type, with the person identifier,
        /// notification system identifier and person name from the body.
        /// </summary>
        [HttpPost]
        [ActionName("generateEvent")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GenerateEvents(
            [FromBody, Required] CreateTeleconsultationEvent request)
        {
            // The app-user id is awaited before the command is built because it is the last
            // argument.
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The event type is cast by number to the domain enum. The person identifier is mapped
            // with AutoMapper into the GenerateEvents command's own Identifier type, so that map
            // must be configured or the action throws here.
            var response = await mediator
                .Send(new GenerateEventsCommand(request.TeleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationEventType)request.TeleconsultationEventType,
                    mapper.Map<Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GenerateEvents.Identifier>(request.PersonIdentifier), request.NotificationSystemIdentifier,
                    request.PersonName, userSession.GetUserId(), appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Reads an event of a given type for a teleconsultation. Both query parameters are
        /// required, and the event type binds to the contract enum before being cast.
        /// </summary>
        [HttpGet]
        [ActionName("getEvent")]
        [ProducesResponseType(typeof(GetEventResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetEvent([FromQuery, Required] int teleconsultationId, [FromQuery, Required] TeleconsultationEventType eventType)
        {
            // The event type is converted to the domain enum by numeric value for the query
            // aliased as GetEvent.
            var response = await mediator.Send(new GetEvent(teleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationEventType)eventType));

            // The returned domain event is mapped to the contract TeleconsultationEvent.
            // GetEventResponse is an alias for GetTeleconsultationEventResponse, so this action
            // and getLastCallEvent return the same success type.
            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new GetEventResponse(mapper.Map<TeleconsultationEvent>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Returns one teleconsultation by id, with no session identity passed to the query.
        /// </summary>
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetTeleconsultationResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Info(
            [FromQuery, Required] int teleconsultationId)
        {
            var response = await mediator.Send(new GetTeleconsultationQuery(teleconsultationId));

            // The same field-by-field Teleconsultation copy as the create actions: AppointmentId,
            // triage and countries may be null, while TeleconsultationCreationMotives and
            // TeleconsultationPayment must be present in the model.
            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new GetTeleconsultationResponse(
                    new Contracts.V3.Models.Scheduling.Teleconsultation.Teleconsultation(
                        response.Model.Id,
                        response.Model.PaymentPatientId,
                        response.Model.AppUserId,
                        response.Model.WaitingRoomId,
                        response.Model.ClinicalTeleconsultation?.AppointmentId,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationType)response.Model.Type,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPriority)response.Model.Priority,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationState)response.Model.State,
                        response.Model.Date,
                        response.Model.Observations,
                        response.Model.PatientTriage is not null
                            ? new TeleconsultationPatientTriage(response.Model.PatientTriage.Id, response.Model.PatientTriage.Observations, response.Model.PatientTriage.Date)
                            : null,
                        response.Model.VideoCallRoomId,
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CommunicationChannel)response.Model.Channel,
                        response.Model.TeleconsultationCreationMotives.Select(x => mapper.Map<TeleconsultationEventMotive>(x.Motive)).ToList(),
                        response.Model.TeleconsultationTravelCountries?.Select(x => mapper.Map<Country>(x.Country)).ToList(),
                        response.Model.TeleconsultationPayment.PaymentAmount,
                        response.Model.TeleconsultationPayment.TeleconsultationClaimId,
                        response.Model.TeleconsultationPaymentId,
                        mapper.Map<Specialty>(response.Model.Specialty),
                        mapper.Map<TeleconsultationWaitingRoom>(response.Model.TeleconsultationWaitingRoom),
                        (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)response.Model.CurrentState),
                    response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Lists the active teleconsultations for a patient id taken from the query string. The
        /// caller's app-user id is sent along with the query.
        /// </summary>
        [HttpGet]
        [ActionName("listByPatient")]
        [ProducesResponseType(typeof(TeleconsultationsListByPatientResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetPatientActiveTeleconsultations([FromQuery, Required] int patientId)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The handler receives both the requested patient id and the logged-in app-user id.
            var response = await mediator.Send(new GetPatientActiveTeleconsultationsQuery(patientId, appUserId));

            // Each model item becomes a contract Teleconsultation. The second constructor argument
            // is the patientId query parameter rather than the item's own PaymentPatientId, so
            // every item reports the requested patient. An empty model produces an empty list.
            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new TeleconsultationsListByPatientResponse(
                        response.Model.Select(x =>
                                new Contracts.V3.Models.Scheduling.Teleconsultation.Teleconsultation(x.Id, patientId, x.AppUserId, x.WaitingRoomId,
                                    x.ClinicalTeleconsultation?.AppointmentId, (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationType)x.Type, (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPriority)x.Priority, (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationState)x.State,
                                    x.Date, x.Observations,
                                    x.PatientTriage is not null
                                        ? new TeleconsultationPatientTriage(x.PatientTriage.Id, x.PatientTriage.Observations, x.PatientTriage.Date)
                                        : null,
                                    x.VideoCallRoomId, (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CommunicationChannel)x.Channel,
                                    x.TeleconsultationCreationMotives.Select(x => mapper.Map<TeleconsultationEventMotive>(x.Motive)).ToList(),
                                    x.TeleconsultationTravelCountries?.Select(tc => mapper.Map<Country>(tc.Country)).ToList(), x.TeleconsultationPayment.PaymentAmount,
                                    x.TeleconsultationPayment.TeleconsultationClaimId, x.TeleconsultationPaymentId,
                                    mapper.Map<Specialty>(x.Specialty),
                                    mapper.Map<TeleconsultationWaitingRoom>(x.TeleconsultationWaitingRoom), (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)x.CurrentState))
                            .ToList(),
                        response.Message)
                    .ToHttpResponse();
        }

        /// <summary>
        /// Lists active teleconsultations for an app user. The requested app-user id comes from the
        /// query string, and the logged-in one comes from the session.
        /// </summary>
        [HttpGet]
        [ActionName("listByAppUser")]
        [ProducesResponseType(typeof(TeleconsultationsListByAppUserResponse), 200)]
        [ProducesResponseType(typeof(TeleconsultationsListByAppUserErrorResponse), 422)]
        public async Task<IActionResult> GetAppUserActiveTeleconsultations([FromQuery, Required] int appUserId)
        {
            var loggedInAppUserId = await appUserSession.TryGetAppUserIdAsync();
            // The requested id and the session id are passed separately, so the handler can
            // compare the two.
            var response = await mediator.Send(new GetAppUserActiveTeleconsultationsQuery(appUserId, loggedInAppUserId));

            // Failures use the typed TeleconsultationsListByAppUserErrorCode. Success builds a
            // TeleconsultationsListByPatientResponse whose items take the patient id from each
            // item's PaymentPatientId, unlike listByPatient.
            return response.HasError
                ? new TeleconsultationsListByAppUserErrorResponse(response.Message, response.Errors.ToErrorDetails<TeleconsultationsListByAppUserErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext)
                : new TeleconsultationsListByPatientResponse(
                        response.Model.Select(x =>
                                new Contracts.V3.Models.Scheduling.Teleconsultation.Teleconsultation(x.Id, x.PaymentPatientId, x.AppUserId, x.WaitingRoomId,
                                    x.ClinicalTeleconsultation?.AppointmentId, (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationType)x.Type, (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPriority)x.Priority, (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationState)x.State,
                                    x.Date, x.Observations,
                                    x.PatientTriage is not null
                                        ? new TeleconsultationPatientTriage(x.PatientTriage.Id, x.PatientTriage.Observations, x.PatientTriage.Date)
                                        : null,
                                    x.VideoCallRoomId, (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CommunicationChannel)x.Channel,
                                    x.TeleconsultationCreationMotives.Select(x => mapper.Map<TeleconsultationEventMotive>(x.Motive)).ToList(),
                                    x.TeleconsultationTravelCountries?.Select(tc => mapper.Map<Country>(tc.Country)).ToList(), x.TeleconsultationPayment.PaymentAmount,
                                    x.TeleconsultationPayment.TeleconsultationClaimId, x.TeleconsultationPaymentId,
                                    mapper.Map<Specialty>(x.Specialty),
                                    mapper.Map<TeleconsultationWaitingRoom>(x.TeleconsultationWaitingRoom), (SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)x.CurrentState))
                            .ToList(),
                        response.Message)
                    .ToHttpResponse();
        }

        /// <summary>
        /// Lists event motives for one category given as a query parameter.
        /// </summary>
        [HttpGet]
        [ActionName("listEventMotives")]
        [ProducesResponseType(typeof(TeleconsultationsListScheduleMotivesResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetScheduleEventMotives([FromQuery, Required]MotivesCategory category)
        {
            // The contract MotivesCategory is cast by number to the domain MotiveCategory, so the
            // two enums must keep the same underlying values.
            var response = await mediator.Send(new GetEventMotivesQuery((SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.MotiveCategory)category));

            // The whole model collection is mapped in one AutoMapper call to a List of contract
            // TeleconsultationEventMotive.
            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new TeleconsultationsListScheduleMotivesResponse(mapper.Map<List<TeleconsultationEventMotive>>(response.Model), response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Marks the patient as having missed the teleconsultation, with a missed reason from the
        /// body.
        /// </summary>
        [HttpPost]
        [ActionName("setPatientMissed")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SetPatientMissed(
            [FromBody, Required] TeleconsultationPatientMissed request)
        {
            // Arguments are the teleconsultation id, the missed reason, the session user id and
            // string.Empty.
            var response = await mediator.Send(new SetPatientMissed(request.TeleconsultationId, request.MissedReason, userSession.GetUserId(), string.Empty));

            // Errors are built inline as in the check-in actions: the code's ToString text fills
            // both of the first two ErrorDetail arguments.
            return response.HasError
                ? new ErrorResponse(
                        response.Message,
                        response.Errors.Select(x => new ErrorDetail(x.Code.ToString(), x.Code.ToString(), x.InvalidValues)).ToList())
                    .ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Adds a person, given by identifier and name, to a teleconsultation call.
        /// </summary>
        [HttpPost]
        [ActionName("addPersonToCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> AddPersonToCall(
            [FromBody, Required] AddPersonToCall request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The person identifier is mapped into the AddPersonToCall command's own Identifier
            // type, which is a different class from the one used by generateEvent, so each type
            // needs its own AutoMapper map.
            var response = await mediator.Send(new AddPersonToCallCommand(request.TeleconsultationId, mapper.Map<Application.Services.Scheduling.Teleconsultation.Command.AddPersonToCall.Identifier>(request.PersonIdentifier),
                request.PersonName, userSession.GetUserId(), appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Checks the patient in to a teleconsultation with a channel and a payment id.
        /// </summary>
        [HttpPost]
        [ActionName("checkIn")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> CheckIn(
            [FromBody, Required] TeleconsultationCheckIn request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The channel is cast by number to the domain enum. Only the app-user id is passed,
            // not the session user id.
            var response = await mediator.Send(new CheckInTeleconsultationCommand(request.TeleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel)request.Channel, request.PaymentId, appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Returns whether the teleconsultation with the given id can be left. The query parameter
        /// is named id here rather than teleconsultationId.
        /// </summary>
        [HttpGet]
        [ActionName("canLeave")]
        [ProducesResponseType(typeof(TeleconsultationCanLeave), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetCanLeave([FromQuery, Required] int id)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            var response = await mediator.Send(new GetTeleconsultationCanLeave(id, appUserId));

            // The model is handed directly to the TeleconsultationCanLeave response, with no
            // mapping step.
            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new TeleconsultationCanLeave(response.Model, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Marks a survey as completed through a GET request. AllowAnonymous lifts the controller's
        /// authorization policy for this action, so the call is matched only by the
        /// teleconsultation id and the patient Guid in the query string.
        /// </summary>
        [HttpGet]
        [ActionName("setSurveyCompleted")]
        [ProducesResponseType(typeof(SurveyCompletedResponse), 200)]
        [ProducesResponseType(typeof(SurveyCompletedError), 422)]
        [AllowAnonymous]
        public async Task<IActionResult> SurveyCompleted([FromQuery, Required]int teleconsultationId, [FromQuery, Required] Guid patientPk)
        {
            // No session identity is read here; the command gets only the two query values.
            var response = await mediator.Send(new SurveyCompletedCommand(teleconsultationId, patientPk));

            // Failures are converted with the typed SurveyCompletedErrorCode and "unknown_error"
            // as arguments; success returns only the message.
            return response.HasError
                ? new SurveyCompletedError(response.Message,
                    response.Errors.ToErrorDetails<SurveyCompletedErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext)
                : new SurveyCompletedResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Records a call error for a teleconsultation. It repeats the same authorization policy
        /// already applied by the controller.
        /// </summary>
        [HttpPost]
        [ActionName("setCallError")]
        [ProducesResponseType(typeof(ErrorCallResponse), 200)]
        [ProducesResponseType(typeof(ErrorCallError), 422)]
        [Authorize("scheduling.teleconsultation")]
        public async Task<IActionResult> ErrorCall(
            [FromBody, Required] TeleconsultationErrorCall request)
        {
            // Only the teleconsultation id is sent; no session identity reaches this command.
            var response = await mediator.Send(new ErrorCallCommand(request.TeleconsultationId));

            // Errors use the typed ErrorCallErrorCode with "unknown_error"; success returns an
            // ErrorCallResponse carrying only the message.
            return response.HasError
                ? new ErrorCallError(response.Message,
                    response.Errors.ToErrorDetails<ErrorCallErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext)
                : new ErrorCallResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Records that the patient's call is ringing.
        /// </summary>
        [HttpPost]
        [ActionName("patientRingingCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> RingingCall(
            [FromBody, Required] PatientRingingCall request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The command receives the teleconsultation id and the app-user id awaited just before
            // it.
            var response = await mediator.Send(new PatientRingingCallCommand(request.TeleconsultationId, appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Records that the patient answered the call, together with a notification system
        /// identifier from the body.
        /// </summary>
        [HttpPost]
        [ActionName("patientAnswerCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> AnswerCall(
            [FromBody, Required] PatientAnswerCall request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The notification system identifier is passed between the teleconsultation id and the
            // app-user id.
            var response = await mediator.Send(new PatientAnswerCallCommand(request.TeleconsultationId,
                request.NotificationSystemIdentifier, appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Records that the patient hung up the call.
        /// </summary>
        [HttpPost]
        [ActionName("patientHangupCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> HangUpCall(
            [FromBody, Required] PatientHangUpCall request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Like the other patient call actions, it sends the teleconsultation id with the
            // awaited app-user id and no session user id.
            var response = await mediator.Send(new HangUpCallCommand(request.TeleconsultationId, appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Records that the patient rejected the call.
        /// </summary>
        [HttpPost]
        [ActionName("patientRejectCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> RejectCall(
            [FromBody, Required] PatientRejectCall request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Sends the teleconsultation id and the app-user id to RejectCallCommand.
            var response = await mediator.Send(new RejectCallCommand(request.TeleconsultationId, appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Records that the patient received the call.
        /// </summary>
        [HttpPost]
        [ActionName("patientReceiveCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> ReceiveCall(
            [FromBody, Required] PatientReceiveCall request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Sends the teleconsultation id and the app-user id to ReceiveCallCommand.
            var response = await mediator.Send(new ReceiveCallCommand(request.TeleconsultationId, appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Records that the patient is in the call.
        /// </summary>
        [HttpPost]
        [ActionName("patientInCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> InCall(
            [FromBody, Required] PatientInCall request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // Sends the teleconsultation id and the app-user id to InCallCommand.
            var response = await mediator.Send(new InCallCommand(request.TeleconsultationId, appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Starts the call on behalf of the session user rather than the app user.
        /// </summary>
        [HttpPost]
        [ActionName("startCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> StartCall(
            [FromBody, Required] Contracts.V3.Models.Scheduling.Teleconsultation.StartCall request)
        {
            // The command is named by its full namespace because the contract type StartCall
            // shares the short name.
            var response = await mediator.Send(new Application.Services.Scheduling.Teleconsultation.Command.Obsolete.StartCall.StartCallCommand(request.TeleconsultationId, userSession.GetUserId()));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Ends the call on behalf of the session user.
        /// </summary>
        [HttpPost]
        [ActionName("endCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> EndCall(
            [FromBody, Required] Contracts.V3.Models.Scheduling.Teleconsultation.EndCall request)
        {
            // Uses the fully qualified EndCallCommand for the same reason as startCall: the
            // contract request type is also named EndCall.
            var response = await mediator.Send(new Application.Services.Scheduling.Teleconsultation.Command.Obsolete.EndCall.EndCallCommand(request.TeleconsultationId, userSession.GetUserId()));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Records that the patient is busy on another call.
        /// </summary>
        [HttpPost]
        [ActionName("patientOnAnotherCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> PatientOnAnotherCall(
            [FromBody, Required] PatientOnAnotherCall request)
        {
            var appUserId = await appUserSession.TryGetAppUserIdAsync();
            // The command is fully qualified to avoid a clash with the PatientOnAnotherCall
            // contract type, and it receives the app-user id rather than the session user id.
            var response = await mediator.Send(new Application.Services.Scheduling.Teleconsultation.Command.PatientOnAnotherCall.PatientOnAnotherCallCommand(request.TeleconsultationId, appUserId));

            return response.HasError
                ? new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Returns the most recent registered event of a given type for a teleconsultation. It uses
        /// the GetLastRegisteredEvent query, unlike getEvent, but returns the same success type.
        /// </summary>
        [HttpGet]
        [ActionName("getLastCallEvent")]
        [ProducesResponseType(typeof(GetTeleconsultationEventResponse), 200)]
        [ProducesResponseType(typeof(GetTeleconsultationEventErrorResponse), 422)]
        public async Task<IActionResult> GetLastCallEvent([FromQuery, Required] int teleconsultationId, [FromQuery, Required] TeleconsultationEventType eventType)
        {
            // The event type is cast by number to the domain enum before it goes to the query.
            var response = await mediator.Send(new GetLastRegisteredEventQuery(teleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationEventType)eventType));

            // Failures are converted with both the application-layer
            // GetLastRegisteredEventQueryErrorCode and the contract GetEventErrorCode as type
            // arguments, with "unknown_error" as the string argument. Success maps the domain
            // event to the contract TeleconsultationEvent.
            return response.HasError
                ? new GetTeleconsultationEventErrorResponse(response.Message, response.Errors.ToErrorDetails<GetEventQueryError, GetEventError>("unknown_error")).ToHttpResponse(diagnosticContext)
                : new GetTeleconsultationEventResponse(mapper.Map<TeleconsultationEvent>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
