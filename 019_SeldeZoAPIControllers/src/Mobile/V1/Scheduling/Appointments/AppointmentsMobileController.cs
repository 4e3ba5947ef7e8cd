/*
 * Serves the mobile app's appointment actions: looking up the procedures for an appointment,
 * creating, cancelling and rescheduling appointments, and listing them. Each action follows one
 * pattern. It records chosen request fields in the Serilog diagnostic context, then builds a
 * MediatR query or command carrying the app user id from the session, sends it and awaits the
 * result. It then returns either an AutoMapper-mapped success response or an error response. Error
 * responses translate the handler's error codes into contract codes and receive the diagnostic
 * context in ToHttpResponse; success responses do not. The two list actions share one query and
 * differ in a boolean argument.
 */
using AutoMapper;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.CancelAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.CreateAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.RescheduleAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetSpecialtyClinicalProcedures;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsByAppUser;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Appointments
{
    /// <summary>
    /// The action name replaces [Action], so version 1 with action "create" routes to
    /// api/v1/mobile/scheduling/appointments.create. The two Authorize attributes are combined by
    /// ASP.NET Core, so a caller must satisfy both policies.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/scheduling/appointments.[Action]")]
    [ApiController]
    [Authorize("requiresAppUserAuthentication")]
    [SwaggerControllerName("scheduling/appointments")]
    [ApiVersion("1")]
    [Authorize("mobile.scheduling.appointment")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class AppointmentsMobileController : Controller
    {
        private readonly IMediator _mediator;
        private readonly IMapper _mapper;
        private readonly IDiagnosticContext _diagnosticContext;
        /// <summary>
        /// Two separate session sources are used. GetAppUserId is passed to every query and command
        /// here. GetUserId is passed only to the create, cancel and reschedule commands.
        /// </summary>
        private readonly IAppUserSession _appUserSession;
        private readonly IUserSession _userSession;

        public AppointmentsMobileController(
            IMediator mediator,
            IMapper mapper,
            IDiagnosticContext diagnosticContext,
            IAppUserSession appUserSession,
            IUserSession userSession)
        {
            _mediator = mediator;
            _mapper = mapper;
            _diagnosticContext = diagnosticContext;
            _appUserSession = appUserSession;
            _userSession = userSession;
        }

        /// <summary>
        /// This method obtains a list of possible services per appointment
        /// </summary>
        /// <param name="appointmentId">Appointment identifier</param>
        [HttpGet]
        [ActionName("getAssociatedSpecialtyClinicalProcedures")]
        [ProducesResponseType(typeof(GetAppointmentSpecialtyClinicalProceduresResponse), 200)]
        [ProducesResponseType(typeof(GetAppointmentSpecialtyClinicalProceduresErrorResponse), 422)]
        public async Task<IActionResult> GetAppointmentSpecialtyClinicalProcedures(
            [Required, FromQuery] long appointmentId)
        {
            // The request data is recorded before dispatch, so it is in the diagnostic context
            // even when the handler returns an error.
            _diagnosticContext.SetRequest(new { appointmentId });

            // The handler receives the app user id taken from the session next to the appointment
            // id from the query string, rather than any id the client supplies.
            var response = await _mediator.Send(new GetSpecialtyClinicalProceduresQuery(appointmentId
                                                                                            , _appUserSession.GetAppUserId()));


            // ToErrorDetails converts the query's error-code enum into the contract's error-code
            // enum, with "unknown_error" as the fallback code. The declared status for this branch
            // is 422.
            if (response.HasError)
            {
                return new GetAppointmentSpecialtyClinicalProceduresErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<GetSpecialtyClinicalProceduresQueryErrorCode, GetAppointmentSpecialtyClinicalProceduresErrorCode>("unknown_error")).ToHttpResponse(_diagnosticContext);
            }

            // Only response.Model is mapped into the contract type. On this path the handler's
            // message is not passed to the response.
            return new GetAppointmentSpecialtyClinicalProceduresResponse(
                _mapper.Map<AppointmentAssociatedSpecialtyClinicalProcedures>(response.Model)).ToHttpResponse();
        }

        /// <summary>
        /// This method allows the creation of an appointment in the platform.
        /// </summary>
        /// <param name="request">Information about the appointment that you want to create.</param>
        /// <returns>
        /// Returns the identifier of the appointment created.
        /// </returns>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateAppointmentResponse), 200)]
        [ProducesResponseType(typeof(CreateAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Create(
            [FromBody][Required] CreateAppointment request)
        {
            // Observations, SchedulingMotiveIds and Countries are sent to the command but are not
            // recorded in the diagnostic context.
            _diagnosticContext.SetRequest(new
            {
                request.StartDateTime,
                request.Duration,
                request.PkScheduleOwner,
                request.ContactType,
                request.PatientHealthPlanId,
                request.ClinicalProcedureIds,
                request.ProfessionalId,
                request.TeleconsultationWaitingRoomId,
                request.DeviceId,
                request.BillingOrganizationId
            });

            // Arguments are positional, so their order must match the command constructor; only
            // billingOrganizationId is named. The switch expression translates the contract enum
            // to the domain ContactType and has no default arm. A value other than OFFICE or
            // TELECONSULTATION therefore raises SwitchExpressionException before anything is sent.
            var response = await _mediator.Send(new CreateAppointmentCommand(_appUserSession.GetAppUserId()
                                                                             , request.StartDateTime
                                                                             , request.Duration
                                                                             , request.PkScheduleOwner
                                                                             , request.ContactType switch
                                                                             {
                                                                                 CreateContactType.OFFICE => Domain.Scheduling.Appointment.Models.Enums.ContactType.OFFICE,
                                                                                 CreateContactType.TELECONSULTATION => Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION
                                                                             }
                                                                             , request.PatientHealthPlanId
                                                                             , request.ClinicalProcedureIds
                                                                             , request.Observations
                                                                             , request.SchedulingMotiveIds
                                                                             , _userSession.GetUserId()
                                                                             , request.ProfessionalId
                                                                             , request.TeleconsultationWaitingRoomId
                                                                             , request.DeviceId
                                                                             , request.Countries
                                                                             , billingOrganizationId: request.BillingOrganizationId));

            // Same error path as the other actions, using the create-command codes and the
            // "unknown_error" fallback.
            if (response.HasError)
            {
                return new CreateAppointmentErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<CreateAppointmentCommandErrorCode, CreateAppointmentErrorCode>("unknown_error")).ToHttpResponse(_diagnosticContext);
            }

            // The success body pairs the mapped created-appointment identifier with the handler's
            // message.
            return new CreateAppointmentResponse(
                _mapper.Map<CreatedAppointmentIdentifier>(response.Model),
                response.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(CancelAppointmentResponse), 200)]
        [ProducesResponseType(typeof(CancelAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Cancel([FromBody][Required] CancelAppointment request)
        {
            // Only the ids are recorded, which is the full set of fields this action reads from
            // the request.
            _diagnosticContext.SetRequest(new { request.AppointmentId, request.CancelReasonId, request.DeviceId });

            // The order here is user id before app user id, unlike create and reschedule, where
            // the app user id comes first. The canceller is fixed to PATIENT, so every
            // cancellation through this endpoint is sent as made by the patient.
            var response = await _mediator.Send(new CancelAppointmentCommand(request.AppointmentId
                , request.CancelReasonId
                , _userSession.GetUserId()
                , _appUserSession.GetAppUserId()
                , request.DeviceId
                , SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums.AppointmentCancelledBy.PATIENT));

            if (response.HasError)
            {
                return new CancelAppointmentErrorResponse(
                    response.Message,
                    response.Errors.ToErrorDetails<CancelAppointmentCommandErrorCode, CancelAppointmentErrorCode>("unknown_error")).ToHttpResponse(_diagnosticContext);
            }

            // The success body carries only the handler's message and no model.
            return new CancelAppointmentResponse(response.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("reschedule")]
        [ProducesResponseType(typeof(RescheduleAppointmentSuccessResponse), 200)]
        [ProducesResponseType(typeof(RescheduleAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Reschedule(
            [FromBody][Required] RescheduleAppointment request)
        {
            // All five request fields that the command receives are recorded.
            _diagnosticContext.SetRequest(new { request.StartDateTime, request.AppointmentId, request.Duration, request.PkScheduleOwner, request.DeviceId });

            // The command takes the app user id first and the user id after PkScheduleOwner; keep
            // this positional order when changing the constructor.
            var response = await _mediator.Send(new RescheduleAppointmentCommand(_appUserSession.GetAppUserId(), request.AppointmentId, request.StartDateTime, request.Duration, request.PkScheduleOwner, _userSession.GetUserId(), request.DeviceId));

            if (response.HasError)
            {
                // Same error translation as the other actions, using the reschedule-command codes.
                return new RescheduleAppointmentErrorResponse(response.Message, response.Errors.ToErrorDetails<RescheduleAppointmentCommandErrorCode, RescheduleAppointmentErrorCode>("unknown_error")).ToHttpResponse(_diagnosticContext);
            }

            return new RescheduleAppointmentSuccessResponse(response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(ListAppointmentResponse), 200)]
        public async Task<IActionResult> List()
        {
            // Passes false as the query's first argument. There is no HasError branch here, so
            // response.Model is always mapped to List<ListAppointment> and returned with the
            // message. This action does not write to the diagnostic context.
            var response = await _mediator.Send(new ListAppointmentsByAppUserQuery(false, _appUserSession.GetAppUserId()));

            return new ListAppointmentResponse(_mapper.Map<List<ListAppointment>>(response.Model), response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listFuture")]
        [ProducesResponseType(typeof(ListFutureAppointmentResponse), 200)]
        public async Task<IActionResult> ListFuture()
        {
            // Identical to List except that it passes true as the first argument and maps to
            // ListFutureAppointment inside a ListFutureAppointmentResponse.
            var response = await _mediator.Send(new ListAppointmentsByAppUserQuery(true, _appUserSession.GetAppUserId()));

            return new ListFutureAppointmentResponse(_mapper.Map<List<ListFutureAppointment>>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
