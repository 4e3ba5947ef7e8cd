/*
 * Accepts a file upload for a teleconsultation from an authenticated app user and sends it on as a
 * command through MediatR. The action records only the teleconsultation id in the diagnostic
 * context. It adds the caller's id from the session and turns the command result into either a 422
 * error body with translated error codes or a success body.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddTeleconsultationFile;
using SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

// ReSharper disable RouteTemplates.RouteParameterConstraintCanBeSpecified

namespace SeldeZo.API.Controllers.Mobile.V1.Scheduling.Teleconsultations
{
    /// <summary>
    /// Both Authorize attributes apply, so a caller must pass the teleconsultation policy and the
    /// app-user authentication policy. With ActionName "add", the route ends in
    /// teleconsultations.files.add.
    /// </summary>
    [ApiExplorerSettings(GroupName = "mobile")]
    [Route("api/v{version:apiVersion}/mobile/scheduling/teleconsultations.files.[Action]")]
    [SwaggerControllerName("scheduling/teleconsultations.files")]
    [ApiController]
    [ApiVersion("1")]
    [Authorize(Policy = "mobile.scheduling.teleconsultation")]
    [Authorize(Policy = "requiresAppUserAuthentication")]
    public class TeleconsultationFilesMobileController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;

        private readonly IAppUserSession appUserSession;

        public TeleconsultationFilesMobileController(IMediator mediator, IDiagnosticContext diagnosticContext, 
            IAppUserSession appUserSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.appUserSession = appUserSession;
        }

        /// <summary>
        /// Add a document to a teleconsultation
        /// </summary>
        /// <response code="200">Success</response>
        /// <response code="422">
        /// Possible error codes:
        /// - unknown_error - Unknown error
        /// </response>
        [HttpPost]
        [ActionName("add")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(TeleconsultationFileAddErrorResponse), 422)]
        public async Task<IActionResult> AddTeleconsultationFile(
            [FromForm] [Required] TeleconsultationFileModel request)
        {
            // Only the id is recorded, not the uploaded file.
            diagnosticContext.SetRequest(new { request.TeleconsultationId });

            // The user id comes from the session rather than from the form, so the command is tied
            // to the signed-in user.
            var response = await mediator.Send(
                new AddTeleconsultationFileCommand(request.TeleconsultationId, request.File, appUserSession.GetAppUserId()));

            // The command's error codes are converted to the mobile error-code type, with
            // "unknown_error" passed as the default code. On this path the diagnostic context is
            // also handed to the response.
            if (response.HasError)
                return new TeleconsultationFileAddErrorResponse(response.Message,
                    response.Errors.ToErrorDetails<
                        AddTeleconsultationFileCommandErrorCode, 
                        TeleconsultationFileAddErrorCode>("unknown_error")
                ).ToHttpResponse(diagnosticContext);

            // On success, only the command's message is returned.
            return new SuccessResponse(
                response.Message).ToHttpResponse();
        }

    }
}
