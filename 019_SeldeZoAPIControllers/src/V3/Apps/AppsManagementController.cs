/*
 * Exposes version-3 HTTP endpoints for app management: checking whether an app version is
 * compatible, listing compatibilities, adding versions, changing a version's compatibility,
 * returning agreement and FAQ page links, and reading the app user identifier type. Most actions
 * build a MediatR query or command from the request, send it, and branch on HasError. On an error,
 * the handler's errors are converted with ToErrorDetails into a typed error response that is
 * written with the diagnostic context. Otherwise the model is wrapped in a success response. The
 * agreement and FAQ actions skip the mediator and build their URLs from the current request. Every
 * action needs the "app" policy, and adding versions or changing compatibility also needs
 * "app.version".
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using SeldeZo.Application.Services.Apps.Command.AddVersion;
using SeldeZo.Application.Services.Apps.Command.ChangeCompatibility;
using SeldeZo.Application.Services.Apps.Query.CheckVersionCompatibility;
using SeldeZo.Application.Services.Apps.Query.GetCompatibilities;
using SeldeZo.Contracts.V3.Models.Apps;
using Serilog;
using AutoMapper;
using SeldeZo.Application.Services.Apps.Query.GetAppUserIdentifierType;
using VersionCompatibility = SeldeZo.Contracts.V3.Models.Apps.VersionCompatibility;

namespace SeldeZo.API.Controllers.V3.Apps
{
    /// <summary>
    /// The [Action] token is replaced by each action's ActionName, so version checking is served at
    /// api/v3/apps/appsManagement.checkVersion, and the version route constraint is matched against
    /// ApiVersion 3.
    /// </summary>
    [Route("api/v{version:apiVersion}/apps/appsManagement.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appsManagement")]
    [ApiVersion("3")]
    [Authorize(Policy = "app")]
    public class AppsManagementController : ControllerBase
    {
        /// <summary>
        /// The container injects these and the controller keeps them for its lifetime; mediator
        /// dispatches every query and command, diagnosticContext is handed only to error responses,
        /// and mapper is used only by GetAppUserIdentifierType.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;

        public AppsManagementController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
        }

        [HttpGet]
        [ActionName("checkVersion")]
        [ProducesResponseType(typeof(CheckVersionResponse), 200)]
        [ProducesResponseType(typeof(CheckVersionErrorResponse), 422)]
        public async Task<IActionResult> CheckVersion([Required] [FromQuery] string appCode, [Required] [FromQuery] string appVersion)
        {
            // Both query values are marked Required, so under [ApiController] a missing or empty
            // value is rejected by model validation before this line runs.
            var response = await mediator.Send(new GetVersionCompatibilityQuery(appCode, appVersion));
            if (response.HasError)
                return new CheckVersionErrorResponse(response.Message, response.Errors.ToErrorDetails<CheckVersionCompatibilityQueryErrorCode, CheckVersionErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            return new CheckVersionResponse(response.Model.IsCompatible, response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listCompatibilities")]
        [ProducesResponseType(typeof(ListCompatibilitiesResponse), 200)]
        [ProducesResponseType(typeof(ListCompatibilitiesErrorResponse), 422)]
        public async Task<IActionResult> ListCompatibilities([Required] [FromQuery] string appCode)
        {
            var response = await mediator.Send(new GetCompatibilitiesQuery(appCode));
            if (response.HasError)
                return new ListCompatibilitiesErrorResponse(response.Message, response.Errors.ToErrorDetails<ListCompatibilitiesErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            // Each item is copied field by field into the contract VersionCompatibility (the alias
            // at the top selects the contract type over the application one), and ToList
            // materialises the sequence before it goes into the response; an empty model gives an
            // empty list.
            return new ListCompatibilitiesResponse(response.Model.Select(x => new VersionCompatibility {AppCode = x.AppCode, VersionCode = x.VersionCode, IsCompatible = x.IsCompatible}).ToList(), response.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("addVersion")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddVersionErrorResponse), 422)]
        [Authorize(Policy = "app.version")]
        public async Task<IActionResult> AddVersion([Required] [FromBody] AddVersion request)
        {
            // This action must satisfy the class-wide "app" policy and also its own "app.version"
            // policy, because ASP.NET Core requires every applied Authorize policy to pass.
            var response = await mediator.Send(new AddVersionCommand(request.AppCode, request.Version));
            if (response.HasError)
                return new AddVersionErrorResponse(response.Message, response.Errors.ToErrorDetails<AddVersionErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("changeCompatibility")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ChangeCompatibilityErrorResponse), 422)]
        [Authorize(Policy = "app.version")]
        public async Task<IActionResult> ChangeCompatibility([Required] [FromBody] ChangeCompatibility request)
        {
            // IsCompatible is forwarded as sent, so the same endpoint can mark a version either
            // compatible or incompatible.
            var response = await mediator.Send(new ChangeCompatibilityCommand(request.AppCode, request.Version, request.IsCompatible));
            if (response.HasError)
                return new ChangeCompatibilityErrorResponse(response.Message, response.Errors.ToErrorDetails<ChangeCompatibilityErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("agreement")]
        [ProducesResponseType(typeof(GetAgreementResponse), 200)]
        [ProducesResponseType(typeof(GetAgreementErrorResponse), 422)]
        public async Task<IActionResult> GetAgreement([Required] [FromQuery] string appCode)
        {
            // The base URI is built from scheme, host and PathBase so the link still resolves when
            // the app is hosted under a sub-path; the base ends with a trailing slash, so a
            // relative reference is appended to it and "html/agreement01.html" lands
            // inside PathBase (e.g. base ".../api/" gives
            // ".../api/html/agreement01.html").
            var url = new Uri(new Uri($"{Request.Scheme}://{Request.Host}{Request.PathBase}/"), "html/agreement01.html").ToString();
            return new GetAgreementResponse(url, "").ToHttpResponse();
        }

        [HttpGet]
        [ActionName("faqs")]
        [ProducesResponseType(typeof(GetFaqsResponse), 200)]
        [ProducesResponseType(typeof(GetFaqsErrorResponse), 422)]
        public async Task<IActionResult> GetFaqs([Required] [FromQuery] string appCode)
        {
            // Same base-URI rule as the agreement link: with a trailing slash on the base,
            // "html/faqs.html" is appended to PathBase instead of replacing its last segment.
            var url = new Uri(new Uri($"{Request.Scheme}://{Request.Host}{Request.PathBase}/"), "html/faqs.html").ToString();
            return new GetFaqsResponse(url, "").ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getAppUserIdentifierType")]
        [ProducesResponseType(typeof(GetAppUserIdentifierTypeResponse), 200)]
        public async Task<IActionResult> GetAppUserIdentifierType()
        {
            var response = await mediator.Send(new GetAppUserIdentifierTypeQuery());
            // There is no HasError branch here: the model is always mapped to
            // GetAppUserIdentifierTypeResult and returned as a success response, which matches the
            // single 200 response type declared for this action.
            return new GetAppUserIdentifierTypeResponse(mapper.Map<GetAppUserIdentifierTypeResult>(response.Model), response.Message).ToHttpResponse();
        }
    }
}
