/*
 * Exposes the version 2 appointment endpoints for creating, cancelling, finishing and listing
 * appointments by patient. Each action turns its request contract into a command or query, adds
 * the calling user's id from the user session, and sends it through MediatR. The handler's result
 * is then checked for HasError. On error it becomes the action's error response, built with the
 * diagnostic context. Otherwise the handler's model or message is wrapped in the success response.
 * Contact types are translated between the contract enums and the domain enum in both directions:
 * the contract's create values become domain values, and domain values become the contract's list
 * values.
 */
using System.ComponentModel.DataAnnotations;
using System.Security.Claims;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Responses;
using AutoMapper;
using MediatR;
using API.Configuration.Helpers.Swagger;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CancelAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CreateAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.FinishAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListAppointments;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Contracts.V2.Models.Scheduling.Appointment;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using AppointmentListByPatient = SeldeZo.Contracts.V2.Models.Scheduling.Appointment.AppointmentListByPatient;
using ContactType = SeldeZo.Contracts.V2.Models.Scheduling.Appointment.ContactType;

namespace SeldeZo.API.Controllers.V2.Scheduling.Appointment
{
    /// <summary>
    /// With the action names below, routes take the form api/v2/scheduling/appointments.create,
    /// appointments.cancel, appointments.listByPatient and appointments.finish. Every action also
    /// requires the scheduling.appointment authorization policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/appointments.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/appointments")]
    [Microsoft.AspNetCore.Mvc.ApiVersion("2")]
    [Authorize("scheduling.appointment")]
    public class AppointmentsController : ControllerBase
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<AppointmentsController> logger;
        private readonly IUserSession userSession;
        /// <summary>
        /// Consulted only by ListByPatient, where the app user id may be absent.
        /// </summary>
        private readonly IAppUserSession appUserSession;

        public AppointmentsController(IMapper mapper, IMediator mediator, IDiagnosticContext diagnosticContext, ILogger<AppointmentsController> logger, IUserSession userSession, IAppUserSession appUserSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
            this.userSession = userSession;
            this.appUserSession = appUserSession;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateAppointmentResponse), 200)]
        [ProducesResponseType(typeof(CreateAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Create(
            [FromBody] [Required] CreateAppointment request)
        {
            // The acting user id comes from the session, not from the request body. The contact
            // type switch has no discard arm, so a CreateContactType outside the four listed
            // values throws SwitchExpressionException before reaching the handler. The domain
            // values OTHER_PERSON and OTHER are never produced here.
            var response = await mediator.Send(new CreateAppointmentCommand(
                request.PatientId,
                request.StartDateTime,
                request.Duration,
                request.PkScheduleOwner,
                request.ContactType switch
                {
                    CreateContactType.Office => Domain.Scheduling.Appointment.Models.Enums.ContactType.OFFICE,
                    CreateContactType.Teleconsultation => Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION,
                    CreateContactType.Home => Domain.Scheduling.Appointment.Models.Enums.ContactType.HOME,
                    CreateContactType.Phone => Domain.Scheduling.Appointment.Models.Enums.ContactType.PHONE
                },
                request.PatientHealthPlanId, 
                request.ClinicalProcedureIds, 
                request.Observations, 
                request.ProfessionalId,
                request.SchedulingMotiveIds,
                userSession.GetUserId() 
            ));

            if (response.HasError)
            {
                // Errors go out through the response type declared for status 422. Each error is
                // converted by ToErrorDetails against CreateAppointmentErrorCode, with
                // "unknown_error" passed along. Only the error path hands the diagnostic context
                // to ToHttpResponse.
                return new CreateAppointmentErrorResponse(response.Message, response.Errors.ToErrorDetails<CreateAppointmentErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // On success the handler's Model is the new appointment's id, returned wrapped in an
            // AppointmentIdentifier together with the handler's message.
            return new CreateAppointmentResponse(new Contracts.V2.Models.Scheduling.Appointment.AppointmentIdentifier{ Id = response.Model }, response.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(CancelAppointmentResponse), 200)]
        [ProducesResponseType(typeof(CancelAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Cancel(
            [FromBody] [Required] CancelAppointment request)
        {
            // Cancellations from this endpoint are always recorded with
            // AppointmentCancelledBy.OTHER. The body only chooses the appointment and the leave
            // reason.
            var response = await mediator.Send(new CancelAppointmentCommand(
                request.AppointmentId,
                request.LeaveReasonId,
                AppointmentCancelledBy.OTHER,
                userSession.GetUserId()
            ));

            if (response.HasError)
            {
                // Same error handling as Create, keyed to CancelAppointmentErrorCode.
                return new CancelAppointmentErrorResponse(response.Message, response.Errors.ToErrorDetails<CancelAppointmentErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            return new CancelAppointmentResponse(response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listByPatient")]
        [ProducesResponseType(typeof(AppointmentListByPatientResponse), 200)]
        [ProducesResponseType(typeof(AppointmentListByPatientErrorResponse), 422)]
        public async Task<IActionResult> ListByPatient(
            [FromQuery] [Required] int patientId)
        {
            // The app user id is optional. A null result is passed to the query as is, so the
            // listing still runs for sessions without one.
            int? appUserId = await appUserSession.TryGetAppUserIdAsync();

            // Arguments are the patient id from the query string, the session user id, a fixed
            // true flag and the optional app user id.
            var response = await mediator.Send(new ListAppointmentsQuery(patientId, userSession.GetUserId(), true, appUserId));

            if (response.HasError)
            {
                return new AppointmentListByPatientErrorResponse(response.Message, response.Errors.ToErrorDetails<AppointmentListByPatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            var list = new System.Collections.Generic.List<AppointmentListByPatient>();
            // Each domain appointment is copied field by field. Contact type goes through an enum
            // switch whose discard arm reports any unlisted domain value as Teleconsultation
            // instead of throwing.
            foreach (var appointment in response.Model)
            {
                list.Add(new AppointmentListByPatient {
                    Id = appointment.Id,
                    ContactType = appointment.ContactType switch
                    {
                        Domain.Scheduling.Appointment.Models.Enums.ContactType.OFFICE => ContactType.Office,
                        Domain.Scheduling.Appointment.Models.Enums.ContactType.HOME => ContactType.Home,
                        Domain.Scheduling.Appointment.Models.Enums.ContactType.OTHER_PERSON => ContactType.OtherPerson,
                        Domain.Scheduling.Appointment.Models.Enums.ContactType.PHONE => ContactType.Phone,
                        Domain.Scheduling.Appointment.Models.Enums.ContactType.OTHER => ContactType.Other,
                        Domain.Scheduling.Appointment.Models.Enums.ContactType.TELECONSULTATION => ContactType.Teleconsultation,
                        _ => ContactType.Teleconsultation
                    },
                    StartDateTime = appointment.StartDateTime,
                    EndDateTime = appointment.EndDateTime,
                    OrganizationId = appointment.OrganizationId,
                    OrganizationName = appointment.OrganizationName,
                    PkScheduleOwner = appointment.PkScheduleOwner,
                    ScheduleOwnerName = appointment.ScheduleOwnerName,
                    SpecialtyId = appointment.SpecialtyId,
                    SpecialtyName = appointment.SpecialtyName,
                    ScheduleOwnerId = appointment.ScheduleOwnerId,
                    HoursToCancel = appointment.HoursToCancel
                });
            }
            // An empty Model yields an empty list inside a success response, not an error.
            return new AppointmentListByPatientResponse(list, response.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("finish")]
        [ProducesResponseType(typeof(FinishAppointmentResponse), 200)]
        [ProducesResponseType(typeof(FinishAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Finish(
            [FromBody] [Required] FinishAppointment request)
        {
            // Finishing needs only the appointment id, the finish reason id and the session user
            // id.
            var response = await mediator.Send(new FinishAppointmentCommand(
                request.AppointmentId,
                request.FinishReasonId,
                userSession.GetUserId()
            ));

            if (response.HasError)
            {
                return new FinishAppointmentErrorResponse(response.Message, response.Errors.ToErrorDetails<FinishAppointmentErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // Success returns just the handler's message; no appointment data is echoed back.
            return new FinishAppointmentResponse(response.Message).ToHttpResponse();
        }
    }
}
