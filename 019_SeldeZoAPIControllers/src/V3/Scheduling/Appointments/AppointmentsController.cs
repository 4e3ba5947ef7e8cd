/*
 * Exposes the version 3 appointment endpoints over HTTP and turns each request into a MediatR
 * command or query. Most actions follow one path: read the body or query string, add the caller's
 * user id from the user session, send the message through the mediator, then branch on the
 * result's HasError flag. Errors become a typed error response written with the Serilog diagnostic
 * context and are documented as status 422. Successes wrap the result's Message and, where there
 * is one, its Model. The three patient listing actions share one query type and differ only in a
 * boolean argument and in how the domain records are converted for output.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.AssociateToTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CancelAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CreateAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.FinishAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.TransferAssociatedTeleconsultation;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.CancelAdvanceTime;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using API.Configuration.Helpers.Session;
using SeldeZo.Contracts.V3.Models.Scheduling.Appointments;
using System.Collections.Generic;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListAppointments;
using SchedulingAppointment = SeldeZo.Domain.Scheduling.Appointment;

namespace SeldeZo.API.Controllers.V3.Scheduling.Appointments
{
    /// <summary>
    /// The route combines the API version with the action name, so the cancel action is reached at
    /// api/v3/scheduling/appointments.cancel. The "scheduling.appointment" authorization policy
    /// applies to every action here, and none of them overrides it.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/appointments.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/appointments")]
    [ApiVersion("3")]
    [Authorize("scheduling.appointment")]
    public class AppointmentsController : ControllerBase
    {

        /// <summary>
        /// Set once in the constructor and only read afterwards; mapper is used only by the future
        /// and all listing actions, and appUserSession only by the three listing actions.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;
        private readonly IMapper mapper;
        private readonly IAppUserSession appUserSession;

        public AppointmentsController(IMediator mediator, IDiagnosticContext diagnosticContext, IUserSession userSession, IMapper mapper, IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
            this.mapper = mapper;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        /// cancela um agendamento de clínica
        /// </summary>
        [ActionName("cancel"), HttpPost]
        [ProducesResponseType(typeof(CancelAppointmentResponse), 200)]
        [ProducesResponseType(typeof(CancelAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Cancel([Required, FromBody] CancelAppointment request)
        {

            // CancelledBy is converted to the application enum by a plain numeric cast, so the API
            // enum and the application enum must keep the same underlying values; the cast itself
            // does not check that the number is a defined member.
            var response = await mediator.Send(new CancelAppointmentCommand(request.AppointmentId,
                request.LeaveReasonId, (SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums.AppointmentCancelledBy)request.CancelledBy, userSession.GetUserId()));


            if (response.HasError)
            {
                // The details are typed by CancelAppointmentErrorCode and the call is given
                // "unknown_error"; Create, AssociateToTeleconsultation and Finish make the same
                // call without that argument. Every error path passes diagnosticContext to
                // ToHttpResponse, while the success paths call it without one.
                return new CancelAppointmentErrorResponse(response.Message, response.Errors.ToErrorDetails<CancelAppointmentErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // Success carries only the message; no appointment data is returned.
            return new CancelAppointmentResponse(response.Message).ToHttpResponse();
        }


        /// <summary>
        /// cria um agendamento de clínica
        /// </summary>
        [ActionName("create"), HttpPost]
        [ProducesResponseType(typeof(CreateAppointmentResponse), 200)]
        [ProducesResponseType(typeof(CreateAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Create([Required, FromBody] CreateAppointment request)
        {
            // This switch expression has no discard arm, so a CreateContactType value not listed
            // here throws SwitchExpressionException at runtime instead of becoming a 422. Any
            // member added to CreateContactType needs an arm here.
            var contactType = request.ContactType switch
            {
                CreateContactType.Office => SchedulingAppointment.Models.Enums.ContactType.OFFICE,
                CreateContactType.Teleconsultation => SchedulingAppointment.Models.Enums.ContactType.TELECONSULTATION,
                CreateContactType.Home => SchedulingAppointment.Models.Enums.ContactType.HOME,
                CreateContactType.Phone => SchedulingAppointment.Models.Enums.ContactType.PHONE
            };

            // The arguments are positional, so their order must match the CreateAppointmentCommand
            // constructor. The last one is the creating user's id from the session, not from the
            // body. Only four contact types can be produced above, so OTHER_PERSON and OTHER are
            // never sent by this action.
            var result = await mediator.Send(new CreateAppointmentCommand(
                request.PatientId,
                request.StartDateTime,
                request.Duration,
                request.PkScheduleOwner,
                contactType,
                request.PatientHealthPlanId,
                request.ClinicalProcedureIds,
                request.Observations,
                request.ProfessionalId,
                request.SchedulingMotiveIds,
                userSession.GetUserId()));

            if (result.HasError)
            {
                return
                    new CreateAppointmentErrorResponse(result.Message,
                        result.Errors.ToErrorDetails<CreateAppointmentErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            // result.Model is the new appointment's id, wrapped in an AppointmentIdentifier so the
            // body carries an object with an Id field rather than a bare value.
            return new CreateAppointmentResponse(new AppointmentIdentifier
                {
                    Id = result.Model
                },
                result.Message).ToHttpResponse();
        }


        /// <summary>
        /// lista os agendamentos de clínica de um paciente
        /// </summary>
        [ActionName("listByPatient"), HttpGet]
        [ProducesResponseType(typeof(AppointmentListByPatientResponse), 200)]
        [ProducesResponseType(typeof(AppointmentListByPatientErrorResponse), 422)]
        [System.Obsolete]
        public async Task<IActionResult> ListByPatient([Required, FromQuery] int patientId)
        {
            // Whatever the app user lookup returns is passed unchanged as the query's fourth
            // argument, the same way in all three listing actions.
            var ownerUserAppId = await appUserSession.TryGetAppUserIdAsync();
            // The third argument is true, the same value ListFutureByPatient sends, so both
            // actions run an identical query and differ only in how the records are converted.
            var response = await mediator.Send(new ListAppointmentsQuery(patientId, userSession.GetUserId(), true, ownerUserAppId));

            if (response.HasError)
            {
                return new AppointmentListByPatientErrorResponse(response.Message, response.Errors.ToErrorDetails<AppointmentListByPatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            var result = new List<AppointmentListByPatient>();

            // Each domain record is converted by hand, in the order the query returned them; an
            // empty Model gives an empty list and still a success response.
            foreach (var appointment in response.Model)
            {
                // The value starts as Office, so a domain contact type that no case below handles
                // is listed as Office rather than failing.
                var contactType = ContactType.Office;
                // Each of the six domain values listed has a same-named API value, for example
                // OTHER_PERSON becomes OtherPerson and TELECONSULTATION becomes Teleconsultation.
                switch (appointment.ContactType)
                {
                    case SchedulingAppointment.Models.Enums.ContactType.OFFICE:
                        contactType = ContactType.Office;
                        break;
                    case SchedulingAppointment.Models.Enums.ContactType.HOME:
                        contactType = ContactType.Home;
                        break;
                    case SchedulingAppointment.Models.Enums.ContactType.OTHER_PERSON:
                        contactType = ContactType.OtherPerson;
                        break;
                    case SchedulingAppointment.Models.Enums.ContactType.PHONE:
                        contactType = ContactType.Phone;
                        break;
                    case SchedulingAppointment.Models.Enums.ContactType.OTHER:
                        contactType = ContactType.Other;
                        break;
                    case SchedulingAppointment.Models.Enums.ContactType.TELECONSULTATION:
                        contactType = ContactType.Teleconsultation;
                        break;
                }

                // Twelve fields are copied across one by one, so a property added to
                // AppointmentListByPatient stays at its default value until it is also set here.
                result.Add(new AppointmentListByPatient()
                {
                    Id = appointment.Id,
                    ContactType = contactType,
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

            return new AppointmentListByPatientResponse(result, response.Message).ToHttpResponse();
        }


        /// <summary>
        /// lista os agendamentos futuros de clínica de um paciente
        /// </summary>
        [ActionName("listFutureByPatient"), HttpGet]
        [ProducesResponseType(typeof(AppointmentListFutureByPatientResponse), 200)]
        [ProducesResponseType(typeof(AppointmentListFutureByPatientErrorResponse), 422)]
        public async Task<IActionResult> ListFutureByPatient([Required, FromQuery] int patientId)
        {
            var ownerUserAppId = await appUserSession.TryGetAppUserIdAsync();
            var response = await mediator.Send(new ListAppointmentsQuery(patientId, userSession.GetUserId(), true, ownerUserAppId));

            if (response.HasError)
            {
                return new AppointmentListFutureByPatientErrorResponse(response.Message, response.Errors.ToErrorDetails<AppointmentListFutureByPatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // AutoMapper converts the whole list in one call, so the contact type and field
            // conversion come from the mapper's configuration rather than from the switch used in
            // ListByPatient.
            var result = mapper.Map<List<AppointmentListFutureByPatient>>(response.Model);
            return new AppointmentListFutureByPatientResponse(result, response.Message).ToHttpResponse();
        }


        /// <summary>
        /// lista todos os agendamentos de clínica de um paciente
        /// </summary>
        [ActionName("listAllByPatient"), HttpGet]
        [ProducesResponseType(typeof(AppointmentListAllByPatientResponse), 200)]
        [ProducesResponseType(typeof(AppointmentListAllByPatientErrorResponse), 422)]
        public async Task<IActionResult> ListAllByPatient([Required, FromQuery] int patientId)
        {
            var ownerUserAppId = await appUserSession.TryGetAppUserIdAsync();
            // Passing false is the only difference from the query that ListFutureByPatient sends.
            var response = await mediator.Send(new ListAppointmentsQuery(patientId, userSession.GetUserId(), false, ownerUserAppId));

            if (response.HasError)
            {
                return new AppointmentListAllByPatientErrorResponse(response.Message, response.Errors.ToErrorDetails<AppointmentListAllByPatientErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            var result = mapper.Map<List<AppointmentListAllByPatient>>(response.Model);
            return new AppointmentListAllByPatientResponse(result, response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Associa o agendamento à uma teleconsulta
        /// </summary>
        [ActionName("associateToTeleconsultation"), HttpPost]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AssociateToTeleconsultationErrorResponse), 422)]
        public async Task<IActionResult> ScheduleTeleconsultation([Required, FromBody] AssociateToTeleconsultation request)
        {
            // The request's CreationMotivesIds go along with the appointment id and the session
            // user. On success the shared SuccessResponse carries only the message.
            var response = await mediator.Send(new AssociateToTeleconsultationCommand(
                request.AppointmentId, userSession.GetUserId(), request.CreationMotivesIds));

            if (response.HasError)
            {
                return new AssociateToTeleconsultationErrorResponse(
                        response.Message, response.Errors.ToErrorDetails<AssociateToTeleconsultationErrorCode>())
                    .ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(
                    response.Message)
                .ToHttpResponse();
        }

        /// <summary>
        /// Transfere uma teleconsulta associada a uma consulta
        /// </summary>
        [HttpPost, ActionName("transferAssociatedTeleconsultation")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Transfer([Required, FromBody] TransferAssociatedTeleconsultation request)
        {
            // Only the appointment id comes from the body; the acting user again comes from the
            // session.
            var response = await mediator.Send(new TransferAssociatedTeleconsultationCommand(
                request.AppointmentId, userSession.GetUserId()));

            if (response.HasError)
            {
                // This action uses the generic ErrorResponse and the untyped ToErrorDetails, so
                // its error codes are not tied to an action-specific enum, which matches the
                // ErrorResponse type declared for 422.
                return new ErrorResponse(response.Message, response.Errors.ToErrorDetails()).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// Finaliza um agendamento na recepção / guichê
        /// </summary>
        [HttpPost, ActionName("finish")]
        [ProducesResponseType(typeof(FinishAppointmentResponse), 200)]
        [ProducesResponseType(typeof(FinishAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Finish([Required, FromBody] FinishAppointment request)
        {
            // FinishReasonId is passed as given, together with the session user; success returns
            // only the message.
            var response = await mediator.Send(
                new FinishAppointmentCommand(request.AppointmentId, request.FinishReasonId, userSession.GetUserId()));

            if (response.HasError)
            {
                return new FinishAppointmentErrorResponse(response.Message, response.Errors.ToErrorDetails<FinishAppointmentErrorCode>()).ToHttpResponse(diagnosticContext);
            }

            return new FinishAppointmentResponse(response.Message).ToHttpResponse();
        }

        /// <summary>
        /// obtém o tempo de antecedência para cancelar um agendamento
        /// </summary>
        [HttpGet, ActionName("getCancelAdvanceTime")]
        [ProducesResponseType(typeof(CancelAdvanceTimeResponse), 200)]
        public async Task<IActionResult> GetCancelAdvanceTime([Required, FromQuery] long appointmentId)
        {
            // The appointment id is the only input; the user session is not consulted for this
            // query.
            var response =
                await mediator.Send(new CancelAdvanceTimeQuery(appointmentId));

            // This action has no error branch: the response is always built from the query's Model
            // and Message, which matches the single 200 response type declared for it.
            return new CancelAdvanceTimeResponse(response.Model,
                response.Message).ToHttpResponse();

        }
    }
}
