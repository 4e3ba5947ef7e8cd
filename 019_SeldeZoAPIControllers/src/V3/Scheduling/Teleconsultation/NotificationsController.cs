/*
 * Exposes one versioned HTTP POST endpoint that turns a teleconsultation notification request into
 * a MediatR command and sends it. AutoMapper converts the contract's notification type to the
 * domain enum on the way in. The handler's result then becomes either an error body, written with
 * the diagnostic context, or a plain success body carrying the handler's message.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;

using API.Configuration.Helpers.Swagger;
using API.Responses;

using AutoMapper;

using MediatR;

using SeldeZo.Application.Services.Apps.Command.CreateTeleconsultationNotification;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;

using Serilog;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token is replaced by each action's ActionName, so with API version 3 the create
    /// action is reached at api/v3/scheduling/teleconsultations.notifications.create, and every
    /// action needs the scheduling.teleconsultation authorization policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.notifications.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.notifications")]
    [ApiVersion("3")]
    [Authorize("scheduling.teleconsultation")]
    public class NotificationsController : Controller
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<NotificationsController> logger;

        public NotificationsController(
            IMapper mapper,
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            ILogger<NotificationsController> logger)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
        }

        [HttpPost]
        [ActionName("create")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ErrorResponse), 422)]
        public async Task<IActionResult> Create(
            [FromBody][Required] CreateTeleconsultationNotification request)
        {
            // Only the notification type goes through the mapper; the identifiers pass through as
            // they are, with the contract's AppUserDeviceId sent as the command's deviceId.
            var response = await this.mediator.Send(new CreateTeleconsultationNotificationCommand(
                teleconsultationId: request.TeleconsultationId,
                notificationType: mapper.Map<SeldeZo.Domain.Apps.Models.Enums.NotificationType>(request.NotificationType),
                deviceId: request.AppUserDeviceId,
                notificationSystemIdentifier: request.NotificationSystemIdentifier,
                pushKitNotificationSystemIdentifier: request.PushKitNotificationSystemIdentifier));
            // An error result returns early: the handler's message and its error list, converted
            // to error details, form the body, and the diagnostic context is passed only on this
            // path.
            if (response.HasError)
            {
                return new ErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails(response.Errors))
                    .ToHttpResponse(this.diagnosticContext);
            }
            return new SuccessResponse(response.Message)
                .ToHttpResponse();
        }
    }
}
