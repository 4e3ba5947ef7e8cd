/*
 * Exposes a version-1 check, marked deprecated, of whether a client app version is compatible.
 * CheckVersion requires both query parameters and sends them in a GetVersionCompatibilityQuery
 * through MediatR. It turns the result into one of two responses: a CheckVersionResponse carrying
 * only the IsCompatible flag, or a CheckVersionErrorResponse whose details are built from the
 * handler's errors. Only callers passing the "app" policy reach it.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using SeldeZo.Application.Services.Apps.Query;
using SeldeZo.Application.Services.Apps.Query.CheckVersionCompatibility;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.V1
{
    [Route("api/v{version:apiVersion}/apps.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps")]
    [ApiVersion("1", Deprecated = true)]
    [Authorize("app")]
    public class AppsController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly ILogger<AppsController> logger;

        public AppsController(IMediator mediator, IDiagnosticContext diagnosticContext, ILogger<AppsController> logger)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.logger = logger;
        }
        
        [HttpGet]
        [ActionName("checkVersion")]
        [ProducesResponseType(typeof(CheckVersionResponse), 200)]
        [ProducesResponseType(typeof(CheckVersionErrorResponse), 422)]
        public async Task<IActionResult> CheckVersion(
            [FromQuery][Required]string appCode,
            [FromQuery][Required]string appVersion)
        {
            var result = await mediator.Send(new GetVersionCompatibilityQuery(appCode, appVersion));
            
            // HasError picks the branch, and only the error path passes the diagnostic context.
            // Error codes are converted from the query's CheckVersionCompatibilityQueryErrorCode
            // type to the contract's CheckVersionErrorCode.
            return result.HasError
                ? new CheckVersionErrorResponse(result.Message, result.Errors.ToErrorDetails<CheckVersionCompatibilityQueryErrorCode, CheckVersionErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext)
                : new CheckVersionResponse(result.Model.IsCompatible, result.Message).ToHttpResponse();
        }
    }

    /// <summary>
    /// Success body whose model is just the compatibility boolean, documented as the 200 response.
    /// </summary>
    public class CheckVersionResponse : SuccessResponse<bool>
    {
        public CheckVersionResponse(bool model, string message) : base(model, message)
        {
        }
    }

    public class CheckVersionErrorResponse : ErrorResponse<CheckVersionErrorCode>
    { 
        public CheckVersionErrorResponse(string message, params ErrorDetail<CheckVersionErrorCode>[] details) : base(message, details)
        {
        }
    }
}
