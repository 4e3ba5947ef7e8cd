/*
 * Exposes one authorized POST endpoint that turns a teleconsultation notification request into a
 * CreateTeleconsultationNotificationCommand, sends it through MediatR and converts the handler's
 * result into an HTTP response. The request body is required and is read field by field into the
 * command, so the contract and command stay separate types. The handler's HasError flag picks the
 * response: a SuccessResponse carrying the handler message, or an ErrorResponse built from the
 * handler's errors and written with the diagnostic context.
 */
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using FluentValidation;
using JetBrains.Annotations;
using MediatR;
using SeldeZo.Application.Services.Apps.Command.CreateTeleconsultationNotification;
using SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using ErrorResponse = API.Responses.ErrorResponse;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation
{
    /// <summary>
    /// The [Action] token is filled from ActionName rather than the method name, so Create is
    /// served under the path segment ending in ".create".
    /// </summary>
    [Route("api/v{version:apiVersion}/scheduling/teleconsultations.notifications.[Action]")]
    [ApiController]
    [SwaggerControllerName("scheduling/teleconsultations.notifications")]
    [ApiVersion("2")]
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
            ILogger<NotificationsController> logger
        )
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
        public async Task<IActionResult> Create([FromBody, Required] CreateTeleconsultationNotification request)
        {
            // The contract's notification type is cast straight to the domain enum, which converts
            // by underlying numeric value rather than by name, so both enums need matching values
            // for each member; a number with no matching member still passes the cast.
            var response = await mediator.Send(new CreateTeleconsultationNotificationCommand(
                request.TeleconsultationId, (SeldeZo.Domain.Apps.Models.Enums.NotificationType)request.NotificationType,
                request.AppUserDeviceId,
                request.NotificationSystemIdentifier,
                request.PushKitNotificationSystemIdentifier));

            if (response.HasError)
            {
                // The handler's error list is converted into error details, and the diagnostic
                // context is passed only on this path, so nothing extra is attached when the call
                // succeeds.
                return new ErrorResponse(response.Message, ServiceErrorResponseConverter.ToErrorDetails(response.Errors)).ToHttpResponse(diagnosticContext);
            }

            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
