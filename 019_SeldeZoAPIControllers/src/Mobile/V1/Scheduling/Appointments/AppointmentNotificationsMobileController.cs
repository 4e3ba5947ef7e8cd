/*
 * Exposes appointment notification endpoints to mobile clients. Two GET actions return a
 * default-constructed notification model wrapped in its response type, without reading input or
 * calling the mediator. The POST action builds a command from the appointment id, the mapped
 * notification type and the session user id, then sends it through MediatR. It turns the result
 * into either an error response, documented as 422, or a success response.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Appointment.Command.GenerateAppointmentNotification;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments;
using SeldeZo.Domain.Apps.Models.Enums;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Appointments
{
    /// <summary>
    /// ASP.NET Core replaces [Action] with each action's ActionName, so in version 1 the POST
    /// resolves to api/v1/mobile/scheduling/appointments.notifications.generateNotifications.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/scheduling/appointments.notifications.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/appointments.notifications")]
    [ApiVersion("1")]
    [Authorize(Policy = "mobile.scheduling.appointment")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class AppointmentNotificationsMobileController : Controller
    {
        private readonly IMediator mediator;
        private readonly IMapper mapper;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        public AppointmentNotificationsMobileController(IMediator mediator, IMapper mapper,
            IDiagnosticContext diagnosticContext, IUserSession userSession)
        {
            this.mediator = mediator;
            this.mapper = mapper;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }


        [HttpGet]
        [ActionName("schedulingAppointmentAlert")]
        [ProducesResponseType(typeof(NotificationSchedulingAppointmentAlertResponse), 200)]
        public async Task<IActionResult> SchedulingAppointmentAlert()
        {
            // Responds with a new, empty alert model and null as the second constructor argument;
            // nothing is loaded or computed.
            return new NotificationSchedulingAppointmentAlertResponse(new NotificationSchedulingAppointmentAlert(), null).ToHttpResponse<NotificationSchedulingAppointmentAlert>();
        }

        [HttpGet]
        [ActionName("schedulingAppointment")]
        [ProducesResponseType(typeof(NotificationSchedulingAppointmentResponse), 200)]
        public async Task<IActionResult> SchedulingAppointment()
        {
            return new NotificationSchedulingAppointmentResponse(new NotificationSchedulingAppointment(), null).ToHttpResponse<NotificationSchedulingAppointment>();
        }

        [HttpPost]
        [ActionName("generateNotifications")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(GenerateNotificationsErrorResponse), 422)]
        public async Task<IActionResult> GenerateNotifications([FromBody, Required] GenerateNotification request)
        {
            // The user id is taken from the session rather than the request body, and AutoMapper
            // converts the contract notification type to the domain NotificationType enum before
            // the command is built.
            var result = await mediator.Send(new GenerateAppointmentNotificationsCommand(request.AppointmentId, mapper.Map<NotificationType>(request.NotificationType), userSession.GetUserId()));
            if (result.HasError)
            {
                // Command error codes are converted to the contract's error codes, with
                // "unknown_error" supplied as a default code, and the diagnostic context is handed
                // to the response conversion.
                return new GenerateNotificationsErrorResponse(result.Message, result.Errors.ToErrorDetails<GenerateAppointmentNotificationsCommandErrorCode, GenerateNotificationsErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // Reached only when the command reports no error; its message becomes the success
            // body.
            return new SuccessResponse(result.Message).ToHttpResponse();
        }
    }
}
