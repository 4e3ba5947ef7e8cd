/*
 * Exposes the version 2 teleconsultation HTTP API as a thin adapter: each action turns its query
 * values or body model into one MediatR command or query, sends it, and turns the returned result
 * into an HTTP response. The two session services supply the caller's user id and app-user id, and
 * each action appends whichever of them its command takes. Every action checks the result's
 * HasError before anything else. On error it builds an error response and passes it the Serilog
 * diagnostic context. On success it returns the handler's message, or a contract model that is
 * either built by hand or mapped with AutoMapper. All fields are readonly and set once, and the
 * controller imposes no order between its actions.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.AssociateToTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.TransferAssociatedTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddPersonToCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientCanCheckIn;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientLateCheckIn;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SurveyCompleted;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetDoctorPhoto;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AbortTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CancelTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CheckInTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ConfirmPatient;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.EvaluateTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GenerateEvents;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.V2.CreateTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.FinishTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.HangUpCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.InCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.LeaveTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.PatientAnswerCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.PatientRingingCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ReceiveCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.RejectCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.RescheduleTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.StartTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientMissedCheckin;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetTeleconsultationCommunicationChannel;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ErrorCall;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEventMotives;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetPatientActiveTeleconsultations;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationCanLeave;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token is filled from each ActionName, so under API version 2 the create action
    /// answers at api/v2/scheduling/teleconsultations.create, with a dot rather than a slash before
    /// the action. The class-level Authorize policy applies to every action except the one marked
    /// AllowAnonymous. Because of ApiController, a missing [Required] body or query value, or one
    /// that fails to bind, gets an automatic 400 before any action body runs.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations")]
    [ApiVersion("2")]
    [Authorize("scheduling.teleconsultation")]
    public class TeleconsultationsController : Controller
    {
        /// <summary>
        /// AutoMapper instance used for nested or whole objects such as motives, countries,
        /// specialty, waiting room, events and person identifiers. The top-level teleconsultation
        /// models are instead built by explicit constructor calls.
        /// </summary>
        private readonly IMapper mapper;
        /// <summary>
        /// Dispatches the single command or query that each action sends; every action makes
        /// exactly one Send call.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Serilog diagnostic context, handed only to ToHttpResponse on the error paths; the
        /// success paths call the parameterless overload.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Provides the caller's user id through the synchronous GetUserId, which is read only by
        /// the actions whose commands take a user identity.
        /// </summary>
        private readonly IUserSession userSession;
        /// <summary>
        /// Provides the app-user id through TryGetAppUserIdAsync. It is awaited inline inside
        /// argument lists, and C# evaluates arguments left to right, so it runs after any argument
        /// to its left, such as GetUserId.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        /// <summary>
        /// The ASP.NET Core container supplies all five dependencies, and the constructor stores
        /// them as given without checking them.
        /// </summary>
        public TeleconsultationsController(
            IMapper mapper,
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IUserSession userSession,
            IAppUserSession appUserSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        /// Creates a new teleconsultation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateTeleconsultationResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Create([FromBody][Required] CreateTeleconsultation request)
        {
            // Vacancy and Channel are optional here: a null request value stays null. Otherwise
            // Vacancy is rebuilt as the application-layer type from its schedule owners and its
            // start and end times. Channel is cast between two enum types by underlying number, so
            // contract value 1 becomes whichever domain member has value 1, and the cast itself
            // never rejects a number that has no matching member. Both the user id and the
            // app-user id go into the command.
            var result = await mediator.Send(new CreateTeleconsultationCommand(
                request.AppUserId,
                request.WaitingRoomId,
                request.Observations,
                request.Vacancy is null ? null : new Application.Services.Scheduling.Teleconsultation.Command.Obsolete.V2.CreateTeleconsultation.Vacancy(request.Vacancy.ScheduleOwners, request.Vacancy.StartDateTime, request.Vacancy.EndDateTime),
                request.Channel is null ? null : (Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel)request.Channel,
                request.PaymentId,
                request.CreationMotivesIds,
                request.Countries,
                userSession.GetUserId(),
                await appUserSession.TryGetAppUserIdAsync()));

            // Failures return here, before result.Model is read. The handler's error list goes
            // through the untyped ToErrorDetails conversion, and the response is declared as 422.
            if (result.HasError)
                return new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);

            // The model is read only after the HasError check, because the projection below
            // dereferences it without a null test.
            var teleconsultation = result.Model;
            // Builds the contract teleconsultation field by field, in the same argument order as
            // Reschedule, Get and listByPatient, so any change to that constructor must be
            // repeated in all four places. Appointment id, triage and travel countries become null
            // when their source is missing. Creation motives and the payment are read without a
            // guard and must be present. Every enum is cast by numeric value, and the schedule
            // state comes from calling GetScheduleState() while the current state is read from the
            // CurrentState property.
            return new CreateTeleconsultationResponse(
                    new Contracts.V2.Models.Scheduling.Teleconsultation.Teleconsultation(
                        teleconsultation.Id,
                        teleconsultation.PaymentPatientId,
                        teleconsultation.AppUserId,
                        teleconsultation.WaitingRoomId,
                        teleconsultation.ClinicalTeleconsultation?.AppointmentId,
                        (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationType)teleconsultation.Type,
                        (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPriority)teleconsultation.Priority,
                        (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationState)teleconsultation.GetScheduleState(),
                        teleconsultation.Date,
                        teleconsultation.Observations,
                        teleconsultation.PatientTriage is null ? null : new(
                                       teleconsultation.PatientTriage.Id,
                                       teleconsultation.PatientTriage.Observations,
                                       teleconsultation.PatientTriage.Date),
                        teleconsultation.CanCheckIn,
                        teleconsultation.VideoCallRoomId,
                        (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.CommunicationChannel)teleconsultation.Channel,
                        teleconsultation.IsConfirmed,
                        teleconsultation.TeleconsultationCreationMotives.Select(x => mapper.Map<Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive>(x.Motive)).ToList(),
                        teleconsultation.TeleconsultationTravelCountries?.Select(x => mapper.Map<Contracts.V2.Models.Shared.SystemLists.Country>(x.Country)).ToList(),
                        teleconsultation.TeleconsultationPayment.PaymentAmount,
                        teleconsultation.TeleconsultationPayment.TeleconsultationClaimId,
                        teleconsultation.TeleconsultationPaymentId,
                        mapper.Map<Specialty>(teleconsultation.Specialty),
                        mapper.Map<TeleconsultationWaitingRoom>(teleconsultation.TeleconsultationWaitingRoom),
                        (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)teleconsultation.CurrentState),
                    result.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Schedule a teleconsultation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("schedule")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ScheduleTeleconsultationErrorResponse), 422)]
#pragma warning disable CS0618
        public async Task<IActionResult> ScheduleTeleconsultation([FromBody][Required] ScheduleTeleconsultation request)
#pragma warning restore CS0618
        {
            // Sends the appointment id, the caller's user id and the creation motive ids as an
            // AssociateToTeleconsultationCommand; the app-user id is not used by this action.
            var result = await mediator.Send(new AssociateToTeleconsultationCommand(request.AppointmentId, userSession.GetUserId(), request.CreationMotivesIds));
            // Errors are converted against ScheduleTeleconsultationErrorCode, with "unknown_error"
            // as the extra argument, so this action answers with its own error type rather than
            // the generic ErrorResponse. Success carries only the handler's message.
            return result.HasError
                ? new ScheduleTeleconsultationErrorResponse(result.Message, result.Errors.ToErrorDetails<ScheduleTeleconsultationErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Reschedules a teleconsultation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("reschedule")]
        [ProducesResponseType(typeof(RescheduleTeleconsultationResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Reschedule([FromBody][Required] RescheduleTeleconsultation request)
        {
            // Unlike Create, Vacancy is required here: it is dereferenced without a null check and
            // rebuilt, through a target-typed new, as the command's vacancy type from its owners,
            // start and end. Both identities are sent after the vacancy.
            var result = await mediator.Send(new RescheduleTeleconsultationCommand(
                request.TeleconsultationId,
                new(request.Vacancy.ScheduleOwners,
                            request.Vacancy.StartDateTime,
                            request.Vacancy.EndDateTime),
                userSession.GetUserId(),
                await appUserSession.TryGetAppUserIdAsync()));

            // The error path returns before the model is touched and uses the generic error
            // conversion.
            if (result.HasError)
                return new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);

            // Only reached on success, so the model is expected to be populated.
            var teleconsultation = result.Model;
            // Same projection as Create and must stay in step with it. The full resulting
            // teleconsultation is returned, so the caller sees the new state without a separate
            // info call.
            return new RescheduleTeleconsultationResponse(
                new Contracts.V2.Models.Scheduling.Teleconsultation.Teleconsultation(
                    teleconsultation.Id,
                    teleconsultation.PaymentPatientId,
                    teleconsultation.AppUserId,
                    teleconsultation.WaitingRoomId,
                    teleconsultation.ClinicalTeleconsultation?.AppointmentId,
                    (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationType)teleconsultation.Type,
                    (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPriority)teleconsultation.Priority,
                    (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationState)teleconsultation.GetScheduleState(),
                    teleconsultation.Date,
                    teleconsultation.Observations,
                    teleconsultation.PatientTriage is null ? null : new(
                                   teleconsultation.PatientTriage.Id,
                                   teleconsultation.PatientTriage.Observations,
                                   teleconsultation.PatientTriage.Date),
                    teleconsultation.CanCheckIn,
                    teleconsultation.VideoCallRoomId,
                    (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.CommunicationChannel)teleconsultation.Channel,
                    teleconsultation.IsConfirmed,
                    teleconsultation.TeleconsultationCreationMotives.Select(x => mapper.Map<Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive>(x.Motive)).ToList(),
                    teleconsultation.TeleconsultationTravelCountries?.Select(x => mapper.Map<Contracts.V2.Models.Shared.SystemLists.Country>(x.Country)).ToList(),
                    teleconsultation.TeleconsultationPayment.PaymentAmount,
                    teleconsultation.TeleconsultationPayment.TeleconsultationClaimId,
                    teleconsultation.TeleconsultationPaymentId,
                    mapper.Map<Specialty>(teleconsultation.Specialty),
                    mapper.Map<TeleconsultationWaitingRoom>(teleconsultation.TeleconsultationWaitingRoom),
                    (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)teleconsultation.CurrentState),
                result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Transfer an associated teleconsultation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("transfer")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
#pragma warning disable CS0618 
        public async Task<IActionResult> Transfer([FromBody][Required] TransferTeleconsultation request)
#pragma warning restore CS0618 
        {
            // The transfer is keyed by AppointmentId rather than by a teleconsultation id, and the
            // caller's user id is the only identity sent.
            var result = await mediator.Send(new TransferAssociatedTeleconsultationCommand(request.AppointmentId, userSession.GetUserId()));
            // No model is exposed on success; only the handler's message is returned.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get the doctor photo
        /// </summary>
        /// <returns>The doctor photo</returns>
        [HttpGet]
        [ActionName("getDoctorPhoto")]
        [ProducesResponseType(typeof(GetDoctorPhotoResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetDoctorPhoto([FromQuery][Required] int teleconsultationId)
        {
            // The teleconsultation id comes from the query string. A missing id is rejected by
            // model validation, while zero or an unknown id is passed through to the handler
            // unchanged.
            var result = await mediator.Send(new GetDoctorPhotoQuery(teleconsultationId));
            if (result.HasError)
                return new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);

            // The handler's model is placed into the response unchanged, so its shape is whatever
            // GetDoctorPhotoQuery produces.
            return new GetDoctorPhotoResponse(result.Model, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Set the communication channel for a teleconsultation.
        /// </summary>
        /// <param name="request">Request with teleconsultation identifier and communication channel</param>
        /// <returns>The <see cref="SuccessResponse" /> with informational message on success; Otherwise - a <see cref="ErrorResponse"/> with informational message</returns>
        [HttpPost]
        [ActionName("setCommunicationChannel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SetCommunicationChannel([FromBody][Required] SetTeleconsultationCommunicationChannel request)
        {
            // Here the channel is mandatory and is cast straight into the domain enum by numeric
            // value. A number with no matching member is not rejected by the cast and reaches the
            // handler as an undefined enum value.
            var result = await mediator.Send(new SetTeleconsultationCommunicationChannelCommand(request.TeleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel)request.Channel, userSession.GetUserId()));

            // Success returns only the handler's message, and failure uses the generic conversion.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Confirms patient
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("confirmPatient")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
#pragma warning disable CS0618
        public async Task<IActionResult> ConfirmPatient([FromBody][Required] TeleconsultationConfirmPatient request)
#pragma warning restore CS0618
        {
            // Only the teleconsultation id is sent; neither the user id nor the app-user id
            // reaches this command.
            var result = await mediator.Send(new ConfirmPatientCommand(request.TeleconsultationId));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Set Patient Can Check In
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("setPatientCanCheckIn")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SetPatientCanCheckIn([FromBody][Required] SetPatientCanCheckIn request)
        {
            // The third argument is a fixed empty string, not a request value. The same pattern
            // appears in late check-in, missed check-in and finish.
            var result = await mediator.Send(new SetPatientCanCheckInCommand(request.TeleconsultationId, userSession.GetUserId(), string.Empty));

            // Error details are built inline rather than through ToErrorDetails. The error code's
            // ToString() fills both of the first two ErrorDetail arguments, and InvalidValues is
            // copied through, so a code whose ToString() is X is reported as X twice.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.Select(x =>
                new ErrorDetail(x.Code.ToString(), x.Code.ToString(), x.InvalidValues)).ToList()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Set Patient Late Check In
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("setPatientLateCheckIn")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SetPatientLateCheckIn([FromBody][Required] SetPatientLateCheckIn request)
        {
            // Mirrors SetPatientCanCheckIn with a different command, including the caller's user
            // id and the fixed empty third argument.
            var result = await mediator.Send(new SetPatientLateCheckInCommand(request.TeleconsultationId, userSession.GetUserId(), string.Empty));

            // Uses the same inline error mapping as can-check-in, so both endpoints report their
            // codes in an identical shape.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.Select(x =>
                new ErrorDetail(x.Code.ToString(), x.Code.ToString(), x.InvalidValues)).ToList()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Evaluates a teleconsultation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("evaluate")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
#pragma warning disable CS0618
        public async Task<IActionResult> Evaluate([FromBody][Required] TeleconsultationEvaluation request)
#pragma warning restore CS0618
        {
            // The evaluation value is forwarded as received, with no range check at this layer,
            // and the app-user id is the only identity sent.
            var result = await mediator.Send(new EvaluateTeleconsultationCommand(request.TeleconsultationId, request.Evaluation, await appUserSession.TryGetAppUserIdAsync()));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Cancels a teleconsultation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
#pragma warning disable CS0618 
        public async Task<IActionResult> Cancel([FromBody][Required] TeleconsultationCancel request)
#pragma warning restore CS0618 
        {
            // CancelReasonId is forwarded as received, together with the caller's user id; the
            // app-user id is not sent.
            var result = await mediator.Send(new CancelTeleconsultationCommand(request.TeleconsultationId, request.CancelReasonId, userSession.GetUserId()));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Leaves a teleconsultation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("leave")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
#pragma warning disable CS0618 
        public async Task<IActionResult> Leave([FromBody][Required] TeleconsultationLeave request)
#pragma warning restore CS0618 
        {
            // Among cancel, leave, abort and finish, only leave sends both identities: the leave
            // reason, then the user id, then the app-user id.
            var result = await mediator.Send(new LeaveTeleconsultationCommand(request.TeleconsultationId, request.LeaveReasonId, userSession.GetUserId(), await appUserSession.TryGetAppUserIdAsync()));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Aborts a teleconsultation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("abort")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
#pragma warning disable CS0618
        public async Task<IActionResult> Abort([FromBody][Required] TeleconsultationAbort request)
#pragma warning restore CS0618
        {
            // Abort is addressed by the AppointmentId from the request, not by a teleconsultation
            // id, and carries only the user id.
            var result = await mediator.Send(new AbortTeleconsultationCommand(request.AppointmentId, userSession.GetUserId()));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Finishes a teleconsultation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("finish")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Finish([FromBody][Required] TeleconsultationFinish request)
        {
            // The finish reason and the user id come from the request and the session. The last
            // argument is fixed to an empty string.
            var result = await mediator.Send(new FinishTeleconsultationCommand(
                request.TeleconsultationId,
                request.FinishReasonId,
                userSession.GetUserId(),
                string.Empty));
            // Errors are first converted from FinishTeleconsultationCommandErrorCode into the M1
            // V1 contract FinishTeleconsultationErrorCode, with "unknown_error" as the extra
            // argument. They are then reshaped into ErrorDetail from the code's ToString(), the
            // description and the invalid data, so this V2 endpoint reports the M1 code names.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails<FinishTeleconsultationCommandErrorCode, Contracts.M1.V1.Models.Scheduling.Teleconsultations.FinishTeleconsultationErrorCode>("unknown_error")
                    .Select(x => new ErrorDetail(x.Code.ToString(), x.Description, x.InvalidData)).ToList()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Starts a teleconsultation
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("start")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
#pragma warning disable CS0618
        public async Task<IActionResult> Start([FromBody][Required] TeleconsultationStart request)
#pragma warning restore CS0618
        {
            // Start forwards the SoapId from the request together with the teleconsultation id and
            // the caller's user id.
            var result = await mediator.Send(new StartTeleconsultationCommand(request.TeleconsultationId, request.SoapId, userSession.GetUserId()));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Generates Events
        /// <param name="request"></param>
        /// </summary>
        [HttpPost]
        [ActionName("generateEvent")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GenerateEvents([FromBody][Required] CreateTeleconsultationEvent request)
        {
            // The event type is cast by number into the domain enum. The person identifier is
            // mapped by AutoMapper into the GenerateEvents Identifier type, which is a different
            // type from the one AddPersonToCall maps into, so each pair needs its own configured
            // map. The notification system identifier, the person name and both identities
            // complete the command.
            var result = await mediator.Send(new GenerateEventsCommand(
                request.TeleconsultationId,
                (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationEventType)request.TeleconsultationEventType,
                mapper.Map<Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GenerateEvents.Identifier>(request.PersonIdentifier),
                request.NotificationSystemIdentifier,
                request.PersonName,
                userSession.GetUserId(),
                await appUserSession.TryGetAppUserIdAsync()));

            // Success returns only the handler's message; no event data comes back from this
            // action.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get Event By TeleconsultationId and TeleconsultationEventType
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        [ActionName("getEvent")]
        [ProducesResponseType(typeof(GetTeleconsultationEventResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetEvent([FromQuery][Required] int teleconsultationId, [FromQuery][Required] TeleconsultationEventType eventType)
        {
            // Both values come from the query string. eventType binds as the contract enum and is
            // cast by number into the domain enum before the query is sent.
            var result = await mediator.Send(new GetEventQuery(teleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationEventType)eventType));
            // The returned event is mapped with AutoMapper rather than built by hand, so its
            // fields follow the configured profile.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new GetTeleconsultationEventResponse(mapper.Map<Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEvent>(result.Model), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get Teleconsultation By Id
        /// </summary>
        /// <param name="teleconsultationId"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("info")]
        [ProducesResponseType(typeof(GetTeleconsultationResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Get([FromQuery][Required] int teleconsultationId)
        {
            // Reads one teleconsultation by id. No session identity is sent, so this action does
            // not scope the query to the caller.
            var result = await mediator.Send(new GetTeleconsultationQuery(teleconsultationId));
            // Same projection as Create and Reschedule, applied to result.Model directly; Create
            // lists which members may be null.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new GetTeleconsultationResponse(new Contracts.V2.Models.Scheduling.Teleconsultation.Teleconsultation(
                        result.Model.Id,
                        result.Model.PaymentPatientId,
                        result.Model.AppUserId,
                        result.Model.WaitingRoomId,
                        result.Model.ClinicalTeleconsultation?.AppointmentId,
                        (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationType)result.Model.Type,
                        (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPriority)result.Model.Priority,
                        (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationState)result.Model.GetScheduleState(),
                        result.Model.Date,
                        result.Model.Observations,
                        result.Model.PatientTriage is null ? null : new(
                                       result.Model.PatientTriage.Id,
                                       result.Model.PatientTriage.Observations,
                                       result.Model.PatientTriage.Date),
                        result.Model.CanCheckIn,
                        result.Model.VideoCallRoomId,
                        (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.CommunicationChannel)result.Model.Channel,
                        result.Model.IsConfirmed,
                        result.Model.TeleconsultationCreationMotives.Select(x => mapper.Map<Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive>(x.Motive)).ToList(),
                        result.Model.TeleconsultationTravelCountries?.Select(x => mapper.Map<Contracts.V2.Models.Shared.SystemLists.Country>(x.Country)).ToList(),
                        result.Model.TeleconsultationPayment.PaymentAmount,
                        result.Model.TeleconsultationPayment.TeleconsultationClaimId,
                        result.Model.TeleconsultationPaymentId,
                        mapper.Map<Specialty>(result.Model.Specialty),
                        mapper.Map<TeleconsultationWaitingRoom>(result.Model.TeleconsultationWaitingRoom),
                        (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)result.Model.CurrentState), result.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Gets the logged user Patient's active teleconsultations
        /// </summary>
        /// <param name="patientId"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("listByPatient")]
        [ProducesResponseType(typeof(TeleconsultationsListByPatientResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
#pragma warning disable CS0618 
        public async Task<IActionResult> GetPatientActiveTeleconsultations([FromQuery][Required] int patientId)
#pragma warning restore CS0618 
        {
            // Sends the patient id from the query string together with the app-user id; the
            // session user id is not used.
            var result = await mediator.Send(
                new GetPatientActiveTeleconsultationsQuery(
                    patientId, await appUserSession.TryGetAppUserIdAsync()));

            // Each item is projected as in Create with one difference: the second constructor
            // argument is the requested patientId rather than the item's PaymentPatientId, so a
            // request with patientId 15 reports 15 on every item. Inside the motive and country
            // selectors, the lambda parameter x shadows the outer teleconsultation x and refers to
            // the link item. An empty model gives an empty list.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new TeleconsultationsListByPatientResponse(result.Model.Select(x =>
                        new Contracts.V2.Models.Scheduling.Teleconsultation.Teleconsultation(
                            x.Id,
                            patientId,
                            x.AppUserId,
                            x.WaitingRoomId,
                            x.ClinicalTeleconsultation?.AppointmentId,
                            (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationType)x.Type,
                            (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPriority)x.Priority,
                            (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationState)x.GetScheduleState(),
                            x.Date,
                            x.Observations,
                            x.PatientTriage is null ? null : new(
                                           x.PatientTriage.Id,
                                           x.PatientTriage.Observations,
                                           x.PatientTriage.Date),
                            x.CanCheckIn,
                            x.VideoCallRoomId,
                            (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.CommunicationChannel)x.Channel,
                            x.IsConfirmed,
                            x.TeleconsultationCreationMotives.Select(x => mapper.Map<Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive>(x.Motive)).ToList(),
                            x.TeleconsultationTravelCountries?.Select(x => mapper.Map<Contracts.V2.Models.Shared.SystemLists.Country>(x.Country)).ToList(),
                            x.TeleconsultationPayment.PaymentAmount,
                            x.TeleconsultationPayment.TeleconsultationClaimId,
                            x.TeleconsultationPaymentId,
                            mapper.Map<Specialty>(x.Specialty),
                            mapper.Map<TeleconsultationWaitingRoom>(x.TeleconsultationWaitingRoom),
                            (SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation.CurrentTeleconsultationState)x.CurrentState)).ToList(),
                    result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Lists Schedule Event Motives by category
        /// <param name="category"></param>
        /// </summary>
        [HttpGet]
        [ActionName("listEventMotives")]
        [ProducesResponseType(typeof(TeleconsultationsListScheduleMotivesResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetScheduleEventMotives([FromQuery][Required] MotivesCategory category)
        {
            // The contract MotivesCategory is cast by number into the domain MotiveCategory, so
            // the two enums must keep matching numeric values.
            var result = await mediator.Send(new GetEventMotivesQuery((SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.MotiveCategory)category));

            // The whole motive collection is mapped in one AutoMapper call into a List of contract
            // motives, which relies on an element map between the domain and contract motive
            // types.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new TeleconsultationsListScheduleMotivesResponse(
                        mapper.Map<System.Collections.Generic.List<Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEventMotive>>(result.Model),
                        result.Message)
                    .ToHttpResponse();
        }

        /// <summary>
        /// Set Patient Missed
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("setPatientMissed")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> SetPatientMissed([FromBody][Required] TeleconsultationPatientMissed request)
        {
            // MissedReason is forwarded as given, along with the user id and the same fixed empty
            // final argument used by the check-in setters.
            var result = await mediator.Send(new SetPatientMissedCheckinCommand(request.TeleconsultationId, request.MissedReason, userSession.GetUserId(), string.Empty));
            // Uses the inline ErrorDetail mapping shared with the two check-in setters, with the
            // code's ToString() repeated in the first two arguments.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.Select(x =>
                    new ErrorDetail(x.Code.ToString(), x.Code.ToString(), x.InvalidValues)).ToList()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Add a person to call command.
        /// </summary>
        /// <remarks>Returns information about add people in call command. (Success or Fail) </remarks>
        /// <param name="request"> The add call person request</param>
        /// <returns>Returning IActionResult.</returns>
        [HttpPost]
        [ActionName("addPersonToCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> AddPersonToCall([FromBody][Required] AddPersonToCall request)
        {
            // The person identifier is mapped into the AddPersonToCall Identifier type, which is
            // separate from the GenerateEvents one. The person name, the user id and the app-user
            // id complete the command.
            var result = await mediator.Send(new AddPersonToCallCommand(
                    request.TeleconsultationId,
                    mapper.Map<Application.Services.Scheduling.Teleconsultation.Command.AddPersonToCall.Identifier>(request.PersonIdentifier),
                    request.PersonName,
                    userSession.GetUserId(),
                    await appUserSession.TryGetAppUserIdAsync()));

            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Check in Call Teleconsultation
        /// </summary>
        [HttpPost]
        [ActionName("checkIn")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> CheckIn([FromBody][Required] TeleconsultationCheckIn request)
        {
            // Check-in casts the channel by number, passes the PaymentId, and identifies the
            // caller only by the app-user id.
            var result = await mediator.Send(new CheckInTeleconsultationCommand(request.TeleconsultationId, (SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums.CommunicationChannel)request.Channel, request.PaymentId, await appUserSession.TryGetAppUserIdAsync()));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Get if the teleconsultation person can leave
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("canLeave")]
        [ProducesResponseType(typeof(TeleconsultationCanLeave), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> GetCanLeave([FromQuery][Required] int id)
        {
            // The query parameter is named id here, while the other lookups by teleconsultation
            // bind teleconsultationId, so callers must use ?id=. The app-user id is sent along
            // with it.
            var result = await mediator.Send(
                new GetTeleconsultationCanLeaveQuery(id, await appUserSession.TryGetAppUserIdAsync()));

            // The handler's model is wrapped directly in TeleconsultationCanLeave, which serves as
            // the success response type for this action.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new TeleconsultationCanLeave(result.Model, result.Message)
                    .ToHttpResponse();
        }

        /// <summary>
        /// Confirms that a teleconsultation survey was completed
        /// </summary>
        /// <param name="teleconsultationId"></param>
        /// <param name="patientPk"></param>
        /// <returns></returns>
        [HttpGet]
        [ActionName("setSurveyCompleted")]
        [AllowAnonymous]
        [ProducesResponseType(typeof(SurveyCompletedResponse), 200)]
        [ProducesResponseType(typeof(SurveyCompletedErrorResponse), 422)]
        public async Task<IActionResult> SurveyCompleted(
            [FromQuery][Required] int teleconsultationId,
            [FromQuery][Required] System.Guid patientPk)
        {
            // This action carries AllowAnonymous, so it runs outside the controller's
            // authorization policy and reads no session identity. The teleconsultation id and the
            // patientPk Guid from the query are its only inputs, and a malformed Guid fails model
            // binding before this line.
            var result = await mediator.Send(new SurveyCompletedCommand(teleconsultationId, patientPk));

            // Errors are converted against SurveyCompletedErrorCode with "unknown_error" as the
            // extra argument, giving a survey-specific error response.
            return result.HasError
                ? new SurveyCompletedErrorResponse(result.Message, result.Errors.ToErrorDetails<SurveyCompletedErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext)
                : new SurveyCompletedResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Error Call Teleconsultation
        /// </summary>
        [HttpPost]
        [ActionName("setCallError")]
        [ProducesResponseType(typeof(ErrorCallResponse), 200)]
        [ProducesResponseType(typeof(ErrorCallErrorResponse), 422)]
        public async Task<IActionResult> ErrorCall([FromBody][Required] TeleconsultationErrorCall request)
        {
            // Only the teleconsultation id is sent; no user or app-user identity goes with the
            // call error.
            var result = await mediator.Send(new ErrorCallCommand(request.TeleconsultationId));
            // Both outcomes use call-error-specific response types, with errors converted against
            // ErrorCallErrorCode.
            return result.HasError
                ? new ErrorCallErrorResponse(result.Message, result.Errors.ToErrorDetails<ErrorCallErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext)
                : new ErrorCallResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Notify that Patient is ringing the Doctor
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("patientRingingCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> RingingCall([FromBody][Required] PatientRingingCall request)
        {
            // The ringing, answer, hang-up, reject, receive and in-call notifications share one
            // shape: the teleconsultation id plus the app-user id, with answer also adding a
            // notification identifier. None of them sends the user id.
            var result = await mediator.Send(new PatientRingingCallCommand(request.TeleconsultationId, await appUserSession.TryGetAppUserIdAsync()));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Notify that Patient answered the call and trace it.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("patientAnswerCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> AnswerCall([FromBody][Required] PatientAnswerCall request)
        {
            // Answer is the only call notification that also forwards
            // NotificationSystemIdentifier, placed between the teleconsultation id and the
            // app-user id.
            var result = await mediator.Send(new PatientAnswerCallCommand(request.TeleconsultationId, request.NotificationSystemIdentifier, await appUserSession.TryGetAppUserIdAsync()));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Notify that Patient endded the call
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("patientHangupCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> HangUpCall([FromBody][Required] PatientHangUpCall request)
        {
            // Hang-up follows the shared notification shape; the app-user id lookup is awaited
            // before the command is built and sent.
            var result = await mediator.Send(new HangUpCallCommand(request.TeleconsultationId, await appUserSession.TryGetAppUserIdAsync()));
            return result.HasError ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                                     : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Notify that Patient reject the call and trace it
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("patientRejectCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> RejectCall([FromBody][Required] PatientRejectCall request)
        {
            // Reject forwards just the teleconsultation id and the app-user id.
            var result = await mediator.Send(new RejectCallCommand(request.TeleconsultationId, await appUserSession.TryGetAppUserIdAsync()));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Notify that Patient has received the call and trace it.
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("patientReceiveCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> ReceiveCall([FromBody][Required] PatientReceiveCall request)
        {
            // Receive forwards just the teleconsultation id and the app-user id.
            var result = await mediator.Send(new ReceiveCallCommand(request.TeleconsultationId, await appUserSession.TryGetAppUserIdAsync()));
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Notify that Patient is in the call and trace it
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [HttpPost]
        [ActionName("patientInCall")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> InCall([FromBody][Required] PatientInCall request)
        {
            // In-call follows the same shape of teleconsultation id plus app-user id as the other
            // call notifications.
            var result = await mediator.Send(new InCallCommand(request.TeleconsultationId, await appUserSession.TryGetAppUserIdAsync()));
            // As with the other notifications, success returns only the handler's message and
            // failure uses the generic error conversion.
            return result.HasError
                ? new ErrorResponse(result.Message, result.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext)
                : new SuccessResponse(result.Message).ToHttpResponse();
        }
    }
}
