using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Apps.Command.AddVersion;
using SeldeZo.Application.Services.Apps.Command.ChangeCompatibility;
using SeldeZo.Application.Services.Apps.Command.SetLanguage;
using SeldeZo.Application.Services.Apps.Query.CheckVersionCompatibility;
using SeldeZo.Application.Services.Apps.Query.GetCompatibilities;
using SeldeZo.Application.Services.Apps.Query.GetSelectedLanguage;
using SeldeZo.Application.Services.Apps.Query.ListLanguages;
using SeldeZo.Application.Services.Apps.Query.ListOrganizationInformation;
using SeldeZo.Contracts.V2.Models.Apps;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using ListLanguages = SeldeZo.Contracts.V2.Models.Apps.ListLanguages;
using ListOrganizationInformation = SeldeZo.Contracts.V2.Models.Apps.ListOrganizationInformation;

namespace SeldeZo.API.Controllers.V2.Apps
{
    /// <summary>
    /// Every action is routed as "appsManagement.&lt;action name&gt;", so renaming an ActionName
    /// changes the public URL the mobile apps call.
    /// </summary>
    [Route("api/v{version:apiVersion}/apps/appsManagement.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appsManagement")]
    [ApiVersion("2")]
    [Authorize("app")]
    public class AppsManagementController : ControllerBase
    {
        /// <summary>
        /// Every action hands its work to a MediatR handler, and this controller only maps the
        /// result to an HTTP response.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<AppsManagementController> logger;

        /// <summary>
        /// The logger is stored but no action here writes to it. Diagnostics for failed requests go
        /// through the diagnostic context in the error responses.
        /// </summary>
        public AppsManagementController(IMediator mediator, IDiagnosticContext diagnosticContext,
            ILogger<AppsManagementController> logger)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
        }
        
        /// <summary>
        /// Checks if app and system languages messages versions are compatible
        /// </summary>
        /// <request>appCode: app code to evaluate</request>
        /// /// <request>appVersion: app version to evaluate</request>
        /// <response>200: Response containing a boolean field that info if app is compatible with system or not</response>
        /// <response>422: Response with fail message and ErrorCodes</response>
        [HttpGet]
        [ActionName("checkVersion")]
        [ProducesResponseType(typeof(CheckVersionResponse), 200)]
        [ProducesResponseType(typeof(CheckVersionErrorResponse), 422)]
        public async Task<IActionResult> CheckVersion([FromQuery, Required] string appCode, [FromQuery, Required]  string appVersion)
        {
            // The error codes from the handler are mapped onto the contract's
            // CheckVersionErrorCode. Any code with no counterpart there is reported as
            // "unknown_error".
            ServiceResponseWithSuccessOrError<ApplicationCompatibility, CheckVersionCompatibilityQueryErrorCode> result =
                await mediator.Send(new GetVersionCompatibilityQuery(appCode, appVersion));
            // On error, result.Model is never read, so the compatibility flag is only dereferenced
            // when the handler succeeded.
            if (result.HasError)
                return new CheckVersionErrorResponse(result.Message, result.Errors.ToErrorDetails<CheckVersionCompatibilityQueryErrorCode, CheckVersionErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new CheckVersionResponse(result.Model.IsCompatible, result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Lists compatibilities between messages versions from app to system
        /// </summary>
        /// <request>appCode: app code to evaluate</request>
        /// <response>200: List of compatibilities between messages versions from informed app to system</response>
        /// <response>422: Response with fail message and ErrorCodes</response>
        [HttpGet]
        [ActionName("listCompatibilities")]
        [ProducesResponseType(typeof(ListCompatibilitiesResponse), 200)]
        [ProducesResponseType(typeof(ListCompatibilitiesErrorResponse), 422)]
        public async Task<IActionResult> ListCompatibilities([FromQuery, Required] string appCode)
        {
            // The handler's VersionCompatibility and the contract type share a name, so both are
            // fully qualified to keep them apart.
            ServiceResponse<System.Collections.Generic.List<SeldeZo.Application.Services.Apps.Query.GetCompatibilities.VersionCompatibility>> result =
                await mediator.Send(new GetCompatibilitiesQuery(appCode));
            if (result.HasError)
                return new ListCompatibilitiesErrorResponse(result.Message, result.Errors.ToErrorDetails<ListCompatibilitiesErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            // This is a field-by-field copy done by hand rather than through AutoMapper, so a new
            // field on either type has to be added here too.
            return new ListCompatibilitiesResponse(result.Model.Select(x => new SeldeZo.Contracts.V2.Models.Apps.VersionCompatibility {
                AppCode = x.AppCode,
                IsCompatible = x.IsCompatible,
                VersionCode = x.VersionCode
            }).ToList(), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Add app version
        /// </summary>
        /// <request>SeldeZo.Contracts.V2.Models.Apps.AddVersion payload: Payload containing the new version info</request>
        /// <response>200: Success response</response>
        /// <response>422: Response with fail message and ErrorCodes</response>
        [HttpPost]
        [ActionName("addVersion")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddVersionErrorResponse), 422)]
        [Authorize("app.version")]
        public async Task<IActionResult> AddVersion([FromBody, Required] AddVersion request)
        {
            // This needs the narrower "app.version" policy on top of the controller-wide "app"
            // policy, so a caller must satisfy both.
            ServiceResponse result =
                await mediator.Send(new AddVersionCommand(request.AppCode, request.Version));
            
            if (result.HasError)
                return new AddVersionErrorResponse(result.Message, result.Errors.ToErrorDetails<AddVersionErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Change compatibility between application and system (generates new compatibility row on app compatibility table if no compatibility has been set before)
        /// </summary>
        /// <request>appCode: app code to describe the compatibility</request>
        /// <request>version: version code that will have the compatibility between app and system to be changed</request>
        /// <request>isCompatible: bool info that says if app is compatible with system or not</request>
        /// <response>200: Success response</response>
        /// <response>422: Response with fail message and ErrorCodes</response>
        [HttpPost]
        [ActionName("changeCompatibility")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ChangeCompatibilityErrorResponse), 422)]
        [Authorize("app.version")]
        public async Task<IActionResult> ChangeCompatibility([FromBody, Required] ChangeCompatibility request)
        {
            // The same "app.version" policy guards changing compatibility. Per the summary, the
            // handler creates a compatibility row when none exists yet.
            ServiceResponse result =
                await mediator.Send(new ChangeCompatibilityCommand(request.AppCode, request.Version, request.IsCompatible));
            
            if (result.HasError)
                return new ChangeCompatibilityErrorResponse(result.Message, result.Errors.ToErrorDetails<ChangeCompatibilityErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Gets current agreement to use app Mobile
        /// </summary>
        /// <request>appCode: Code of the application </request>
        /// <response>200: Response with string to redirect to first html page with agreement to use app</response>
        /// <response>422: Response with fail message and ErrorCodes</response>
        [HttpGet]
        [ActionName("agreement")]
        [ProducesResponseType(typeof(GetAgreementResponse), 200)]
        [ProducesResponseType(typeof(GetAgreementErrorResponse), 422)]
        public async Task<IActionResult> GetAgreement([FromQuery, Required] string appCode)
        {
            return new GetAgreementResponse(new Uri(new Uri($"{Request.Scheme}://{Request.Host}{Request.PathBase}/"), $"html/agreement01.html").ToString()).ToHttpResponse();
        }

        /// <summary>
        /// Gets html page with the faqs of app Mobile
        /// </summary>
        /// <request>appCode: Code of the application </request>
        /// <response>200: Response with string to redirect to html page with faqs of app</response>
        /// <response>422: Response with fail message and ErrorCodes</response>
        [HttpGet]
        [ActionName("faqs")]
        [ProducesResponseType(typeof(GetFaqsResponse), 200)]
        [ProducesResponseType(typeof(GetFaqsErrorResponse), 422)]
        public async Task<IActionResult> GetFaqs([FromQuery, Required] string appCode)
        {
            return new GetFaqsResponse(new Uri(new Uri($"{Request.Scheme}://{Request.Host}{Request.PathBase}/"), $"html/faqs.html").ToString()).ToHttpResponse();
        }
    }
}
