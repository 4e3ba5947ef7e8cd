/*
 * Serves mobile endpoints for app versions: checking whether a bundle version is compatible,
 * listing an app's version compatibilities, reading the user identifier type, and returning links
 * to static agreement and FAQ pages. Adding versions and changing compatibility also require the
 * "app.version" policy on top of the controller-wide "mobile.app" policy. Queries and commands go
 * through MediatR. A result with HasError becomes a typed error response, declared as 422.
 * Otherwise the model is mapped with AutoMapper or copied by hand into the contract type.
 */
using API.Configuration.Helpers.Session;
using API.Responses;
using SeldeZo.Application.Services.Apps.Command.AddVersion;
using SeldeZo.Application.Services.Apps.Command.ChangeCompatibility;
using SeldeZo.Application.Services.Apps.Query.CheckVersionCompatibility;
using SeldeZo.Application.Services.Apps.Query.GetAppUserIdentifierType;
using SeldeZo.Application.Services.Apps.Query.GetCompatibilities;
using SeldeZo.Contracts.Mobile.V1.Models.Apps;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Swagger;
using AutoMapper;

namespace SeldeZo.API.Controllers.Mobile.V1.Apps
{
    /// <summary>
    /// Each action's ActionName fills [Action], giving routes such as
    /// api/v1/mobile/apps/appsManagement.checkVersion.
    /// </summary>
    [Route("api/v{version:apiVersion}/mobile/apps/appsManagement.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appsManagement")]
    [ApiVersion("1")]
    [Authorize("mobile.app")]
    [ApiExplorerSettings(GroupName = "mobile")]
    public class AppsManagementMobileController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;

        public AppsManagementMobileController(IMediator mediator, IDiagnosticContext diagnosticContext, 
            IMapper mapper)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
        }
        
        [HttpGet]
        [ActionName("checkVersion")]
        [ProducesResponseType(typeof(CheckVersionResponse), 200)]
        [ProducesResponseType(typeof(CheckVersionErrorResponse), 422)]
        public async Task<IActionResult> CheckVersion(
            [FromQuery][Required] string applicationBundleId,
            [FromQuery][Required] string applicationVersion)
        {
            // The query values are attached to the diagnostic context before the query runs, so
            // they are set whether the handler succeeds or fails.
            diagnosticContext.SetRequest(new { applicationBundleId, applicationVersion });

            var response = await mediator.Send(new GetVersionCompatibilityQuery(applicationBundleId, applicationVersion));

            if (response.HasError)
            {
                return new CheckVersionErrorResponse(response.Message, response.Errors.ToErrorDetails<CheckVersionCompatibilityQueryErrorCode, CheckVersionErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            else
            {
                // Only IsCompatible is copied from the handler's model into the contract's
                // ApplicationCompatibility.
                return new CheckVersionResponse(
                    new SeldeZo.Contracts.Mobile.V1.Models.Apps.ApplicationCompatibility{IsCompatible = response.Model.IsCompatible}, 
                        response.Message)
                    .ToHttpResponse();
            }
        }

        [HttpGet]
        [ActionName("getAppUserIdentifierType")]
        [ProducesResponseType(typeof(GetAppUserIdentifierTypeResponse), 200)]
        public async Task<IActionResult> GetAppUserIdentifierType()
        {
            // No HasError check here: the model is always mapped to GetAppUserIdentifierTypeResult
            // and returned.
            var result = await mediator.Send(new GetAppUserIdentifierTypeQuery());

            return new GetAppUserIdentifierTypeResponse(mapper.Map<GetAppUserIdentifierTypeResult>(result.Model), result.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("agreement")]
        [ProducesResponseType(typeof(GetAgreementResponse), 200)]
        public IActionResult GetAgreement(
            [FromQuery][Required] string applicationBundleId)
        {
            // The bundle id is only recorded in the diagnostic context. The same page is returned
            // for any bundle.
            diagnosticContext.SetRequest(new { applicationBundleId });

            return new GetAgreementResponse(
                    new Uri(new Uri($"{Request.Scheme}://{Request.Host}{Request.PathBase}/"),
                        "html/agreement01.html").ToString(), "")
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("faqs")]
        [ProducesResponseType(typeof(GetFaqsResponse), 200)]
        public IActionResult GetFaqs(
            [FromQuery][Required] string applicationBundleId)
        {
            diagnosticContext.SetRequest(new { applicationBundleId });

            // The FAQ link is built the same way as the agreement link, with the same
            // trailing-slash rule.
            return new GetFaqsResponse(
                    new Uri(new Uri($"{Request.Scheme}://{Request.Host}{Request.PathBase}/"),
                        "html/faqs.html").ToString(), "")
                .ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listCompatibilities")]
        [ProducesResponseType(typeof(ListCompatibilitiesResponse), 200)]
        [ProducesResponseType(typeof(ListCompatibilitiesErrorResponse), 422)]
        public async Task<IActionResult> ListCompatibilities(
            [FromQuery][Required]string appCode
        )
        {
            // The app code is passed unchanged to the query. Unlike checkVersion, this action
            // records no request values in the diagnostic context.
            var response = await mediator.Send(new GetCompatibilitiesQuery(appCode));

            if (response.HasError)
            {
                return new ListCompatibilitiesErrorResponse(response.Message, 
                        response.Errors.ToErrorDetails<ListCompatibilitiesErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }

            // The handler's model is mapped to a List of the contract's VersionCompatibility
            // before it is sent.
            return new ListCompatibilitiesResponse(
                    mapper.Map<System.Collections.Generic.List<SeldeZo.Contracts.Mobile.V1.Models.Apps.VersionCompatibility>>(response.Model), 
                    response.Message)
                .ToHttpResponse();
        }
        
        /// <summary>
        /// This action and changeCompatibility each carry an extra "app.version" policy, so a
        /// caller must satisfy both that policy and the controller's "mobile.app" policy.
        /// </summary>
        [HttpPost]
        [ActionName("addVersion")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(AddVersionErrorResponse), 422)]
        [Authorize("app.version")]
        public async Task<IActionResult> AddVersion(
            [FromBody][Required]AddVersion request)
        {
            // Only AppCode and Version from the body reach the command. Handler error codes are
            // converted to AddVersionErrorCode values below.
            var response = await mediator.Send(new AddVersionCommand(request.AppCode, request.Version));

            if (response.HasError)
            {
                return new AddVersionErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<AddVersionErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
        
        [HttpPost]
        [ActionName("changeCompatibility")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(ChangeCompatibilityErrorResponse), 422)]
        [Authorize("app.version")]
        public async Task<IActionResult> ChangeCompatibility(
            [FromBody][Required]ChangeCompatibility request)
        {
            // The body's IsCompatible flag is passed to the command along with the app code and
            // version.
            var response = await mediator.Send(new ChangeCompatibilityCommand(request.AppCode, request.Version, request.IsCompatible));

            if (response.HasError)
            {
                return new ChangeCompatibilityErrorResponse(response.Message,
                        response.Errors.ToErrorDetails<ChangeCompatibilityErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);
            }
            
            return new SuccessResponse(response.Message).ToHttpResponse();
        }

    }
}
