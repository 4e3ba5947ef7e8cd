/*
 * Exposes appointment scheduling to public API clients by translating contract request objects
 * into MediatR commands and queries, sending them, and wrapping each outcome in a typed response.
 * Every action stamps the command with the caller's id from the user session, so the caller's
 * identity never comes from the request body. Mutating and detail actions follow one path: send,
 * check HasError, then either convert service error codes into public error codes or map the
 * result model through AutoMapper into a contract type.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.CancelAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.CreateAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.RescheduleAppointment;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.GetAppointmentDetails;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointments;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointmentsBetweenDates;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateAppointmentTeleconsultation;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System;
using AppointmentList =
    SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments.AppointmentList;
using AppointmentDetails =
    SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments.AppointmentDetails;


namespace SeldeZo.API.Controllers.Public.V1.Scheduling.Appointments
{
    /// <summary>
    /// The [Action] token is replaced by each method's ActionName, so routes look like
    /// api/v1/public/scheduling/appointments.create; this is also what lets the two Create
    /// overloads coexist under separate URLs.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/scheduling/appointments.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/appointments")]
    [ApiVersion("1")]
    [Authorize("public.scheduling.appointment")]
    [ApiExplorerSettings(GroupName = "public")]
    public class AppointmentsPublicController : ControllerBase
    {
        /// <summary>
        /// Maps service-layer result models to the public contract types returned by the list and
        /// detail actions.
        /// </summary>
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        /// <summary>
        /// Passed to ToHttpResponse only on error paths, and used by two actions to record request
        /// identifiers.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        /// <summary>
        /// Supplies the user id passed into every command and query sent by this controller.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// All four collaborators are injected and stored without checks.
        /// </summary>
        public AppointmentsPublicController(IMapper mapper, IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IUserSession userSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        /// <summary>
        /// Routed as appointments.create; a request body is required, so a missing body is rejected
        /// during model validation.
        /// </summary>
        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(CreateAppointmentResponse), 200)]
        [ProducesResponseType(typeof(CreateAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Create([FromBody, Required] CreateAppointment request)
        {
            // Arguments are positional, so their order must match the CreateAppointmentCommand
            // constructor exactly; the nulls fill parameters this public endpoint does not expose,
            // and only schedulingMotiveIds is named.
            var result = await this.mediator.Send(new CreateAppointmentCommand(
                null,
                request.StartDateTime,
                request.Duration,
                request.PkScheduleOwner,
                request.ContactType switch
                {
                    CreateContactType.OFFICE => ContactType.OFFICE,
                    CreateContactType.TELECONSULTATION => ContactType.TELECONSULTATION,
                    CreateContactType.HOME => ContactType.HOME,
                    CreateContactType.PHONE => ContactType.PHONE
                },
                request.PatientHealthPlanId,
                request.ClinicalProcedureIds,
                request.Observations,
                schedulingMotiveIds: null,
                this.userSession.GetUserId(),
                request.ProfessionalId,
                null,
                null,
                null,
                request.PatientId,
                null));

            // On failure the service errors are translated rather than passed through, so clients
            // only ever see CreateAppointmentErrorCode values.
            if (result.HasError)
            {
                // The generic arguments name the source enum (the command's error codes) and the
                // target enum (the public contract codes) for the conversion.
                return new CreateAppointmentErrorResponse(result.Message,
                    ServiceErrorResponseConverter.ToErrorDetails<CreateAppointmentCommandErrorCode, CreateAppointmentErrorCode>(result.Errors)).ToHttpResponse(diagnosticContext);
            }

            // Only the identifier of the new appointment is returned, produced by mapping
            // result.Model to CreatedAppointmentIdentifier.
            return new CreateAppointmentResponse(mapper.Map<CreatedAppointmentIdentifier>(result.Model),result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Routed as appointments.cancel.
        /// </summary>
        [HttpPost]
        [ActionName("cancel")]
        [ProducesResponseType(typeof(CancelAppointmentResponse), 200)]
        [ProducesResponseType(typeof(CancelAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Cancel([FromBody, Required] CancelAppointment request)
        {
            // CancelledBy is cast between enum types, which keeps the numeric value rather than
            // the name, so the two enums must agree on their underlying values. The nulls fill
            // positional parameters that this endpoint does not set.
            var result =
                await this.mediator.Send(new CancelAppointmentCommand(request.AppointmentId,null,this.userSession.GetUserId(), null, null, (SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums.AppointmentCancelledBy)request.CancelledBy));

            // Errors are converted from CancelAppointmentCommandErrorCode to
            // CancelAppointmentErrorCode before being returned.
            if (result.HasError)
            {
                return new CancelAppointmentErrorResponse(result.Message,
                        ServiceErrorResponseConverter.ToErrorDetails<CancelAppointmentCommandErrorCode, CancelAppointmentErrorCode>(result.Errors))
                    .ToHttpResponse(diagnosticContext);
            }

            // A successful cancel returns only the service message, with no appointment data.
            return (new CancelAppointmentResponse(result.Message)).ToHttpResponse();
        }
        
        /// <summary>
        /// Routed as appointments.reschedule.
        /// </summary>
        [HttpPost]
        [ActionName("reschedule")]
        [ProducesResponseType(typeof(RescheduleAppointmentSuccessResponse), 200)]
        [ProducesResponseType(typeof(RescheduleAppointmentErrorResponse), 422)]
        public async Task<IActionResult> Reschedule([FromBody, Required] RescheduleAppointment request)
        {
            // Arguments are positional; the first and last are left null, and the new start,
            // duration and schedule owner come straight from the request.
            var result = await this.mediator.Send(new RescheduleAppointmentCommand(null, request.AppointmentId,
                request.StartDateTime, request.Duration, request.PkScheduleOwner,this.userSession.GetUserId(),null));

            if (result.HasError)
            {
                return new RescheduleAppointmentErrorResponse(result.Message,
                        ServiceErrorResponseConverter
                            .ToErrorDetails<RescheduleAppointmentCommandErrorCode, RescheduleAppointmentErrorCode>(
                                result.Errors)).ToHttpResponse(diagnosticContext);
            }

            return (new RescheduleAppointmentSuccessResponse(result.Message)).ToHttpResponse();
        }

        /// <summary>
        /// Routed as appointments.list; patientId is required from the query string.
        /// </summary>
        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(AppointmentListResponse), 200)]
        public async Task<IActionResult> List([FromQuery, Required] int patientId)
        {
            // The query is scoped by both the patient id and the calling user's id.
            var result = await this.mediator.Send(
                new ListAppointmentsQuery(patientId, this.userSession.GetUserId()));

            // No HasError branch exists here: result.Model is mapped to a list of AppointmentList
            // and returned with the message, matching the single 200 response declared above.
            return (new AppointmentListResponse(mapper.Map<List<AppointmentList>>(result.Model),result.Message)).ToHttpResponse();
        }

        /// <summary>
        /// Routed as appointments.listBetweenDates; startDate and endDate are required, while
        /// patientId may be omitted and is then passed on as null.
        /// </summary>
        [HttpGet]
        [ActionName("listBetweenDates")]
        [ProducesResponseType(typeof(AppointmentListBetweenDatesResponse), 200)]
        [ProducesResponseType(typeof(AppointmentListBetweenDatesErrorResponse), 422)]
        public async Task<IActionResult> ListBetweenDates([FromQuery] int? patientId, [FromQuery, Required] DateTime startDate,[FromQuery, Required] DateTime endDate)
        {
            // The date range is passed to the query exactly as bound, without any local ordering
            // check.
            var result = await this.mediator.Send(
                new ListAppointmentsBetweenDatesQuery(patientId, startDate, endDate, this.userSession.GetUserId()));

            if (result.HasError)
            {
                return new AppointmentListBetweenDatesErrorResponse(result.Message,
                        ServiceErrorResponseConverter
                            .ToErrorDetails<ListAppointmentsBetweenDatesQueryErrorCode, ListAppointmentsBetweenDatesErrorCode>(
                                result.Errors)).ToHttpResponse(diagnosticContext);
            }

            return (new AppointmentListBetweenDatesResponse(mapper.Map<List<AppointmentList>>(result.Model),result.Message)).ToHttpResponse();
        }
        
        /// <summary>
        /// A second Create overload, distinguished only by its ActionName, so it is reached at
        /// appointments.createAssociatedTeleconsultation.
        /// </summary>
        [HttpPost]
        [ActionName("createAssociatedTeleconsultation")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(CreateAppointmentTeleconsultationErrorResponse), 422)]
        public async Task<IActionResult> Create([FromBody,Required] CreateAppointmentTeleconsultation request)
        {
            // Records the appointment and billing organization ids in the request's diagnostic
            // context before the command is sent.
            diagnosticContext.SetRequest(new
            {
                request.AppointmentId,
                request.BillingOrganizationId
            });

            // Only these two ids and the caller's id are needed to attach a teleconsultation to an
            // existing appointment.
            var result = await mediator.Send(new CreateAppointmentTeleconsultationCommand(
                request.AppointmentId,
                request.BillingOrganizationId,
                this.userSession.GetUserId()));

            if (result.HasError)
            {
                return new CreateAppointmentTeleconsultationErrorResponse(result.Message,
                    ServiceErrorResponseConverter
                        .ToErrorDetails<CreateAppointmentTeleconsultationCommandErrorCode, CreateAppointmentTeleconsultationErrorCode>(
                            result.Errors)).ToHttpResponse(diagnosticContext);
            }

            // Success returns a generic SuccessResponse holding just the message, not a
            // teleconsultation model.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }


        /// <summary>
        /// Routed as appointments.getDetails with a required appointmentId from the query string.
        /// </summary>
        [HttpGet]
        [ActionName("getDetails")]
        [ProducesResponseType(typeof(GetAppointmentDetailsResponse), 200)]
        [ProducesResponseType(typeof(GetAppointmentDetailsErrorResponse), 422)]
        public async Task<IActionResult> GetDetails([FromQuery, Required]int appointmentId)
        {
            // Records the requested appointment id in the diagnostic context before the query
            // runs.
            diagnosticContext.SetRequest(new
            {
                appointmentId
            });

            var result = await mediator.Send(new GetAppointmentDetailsQuery(appointmentId,this.userSession.GetUserId()));

            if (result.HasError)
            {
                return new GetAppointmentDetailsErrorResponse(result.Message,
                    ServiceErrorResponseConverter
                        .ToErrorDetails<GetAppointmentDetailsQueryErrorCode, AppointmentDetailsErrorCode>(
                            result.Errors)).ToHttpResponse(diagnosticContext);
            }

            // The model is mapped to the contract's AppointmentDetails, which the alias at the top
            // of the file selects over any same-named type in the imported namespaces.
            return new GetAppointmentDetailsResponse(mapper.Map<AppointmentDetails>(result.Model),result.Message).ToHttpResponse();
        }
    }
}
