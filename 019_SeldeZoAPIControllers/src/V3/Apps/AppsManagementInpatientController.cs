/*
 * Exposes version-3 inpatient endpoints, under the "app.inpatient" policy, that list an
 * organization's information, list languages, and read or set the language chosen for an inpatient
 * area. Each action sends a MediatR query or command and maps its model to contract types with
 * AutoMapper. The two language-choice actions take the user id from the current session rather
 * than from the request. They also branch on HasError into a SetLanguage error response.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Apps.Command.SetLanguage;
using SeldeZo.Application.Services.Apps.Query.GetAppUserIdentifierType;
using SeldeZo.Application.Services.Apps.Query.GetSelectedLanguage;
using SeldeZo.Application.Services.Apps.Query.ListLanguages;
using SeldeZo.Application.Services.Apps.Query.ListOrganizationInformation;
using SeldeZo.Contracts.V3.Models.Apps;
using Serilog;
using ListOrganizationInformation = SeldeZo.Contracts.V3.Models.Apps.ListOrganizationInformation;
using GetSelectedLanguage = SeldeZo.Contracts.V3.Models.Apps.GetSelectedLanguage;
using ListLanguages = SeldeZo.Contracts.V3.Models.Apps.ListLanguages;

namespace SeldeZo.API.Controllers.V3.Apps
{
    /// <summary>
    /// The route follows the same pattern as the general apps management controller, for example
    /// api/v3/apps/appsManagement.inpatient.setLanguage.
    /// </summary>
    [Route("api/v{version:apiVersion}/apps/appsManagement.inpatient.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appsManagement.inpatient")]
    [ApiVersion("3")]
    [Authorize(Policy = "app.inpatient")]
    public class AppsManagementInpatientController : ControllerBase
    {
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<AppsManagementInpatientController> logger;
        /// <summary>
        /// userSession supplies the caller's user id to the language query and command; the id is
        /// never read from request data.
        /// </summary>
        private readonly IUserSession userSession;

        public AppsManagementInpatientController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper, ILogger<AppsManagementInpatientController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }

        [HttpGet]
        [ActionName("listOrganizationInformation")]
        [ProducesResponseType(typeof(ListOrganizationInformationResponse), 200)]
        public async Task<IActionResult> ListOrganizationInformation([Required] [FromQuery] int organizationId)
        {
            // No HasError check is made: whatever the model holds is mapped to a list of contract
            // items and returned with status 200.
            var response = await mediator.Send(new ListOrganizationInformationQuery(organizationId));
            return new ListOrganizationInformationResponse(mapper.Map<List<ListOrganizationInformation>>(response.Model), response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("getSelectedLanguage")]
        [ProducesResponseType(typeof(GetSelectedLanguageResponse), 200)]
        [ProducesResponseType(typeof(SetLanguageErrorResponse), 422)]
        public async Task<IActionResult> GetSelectedLanguage([Required] [FromQuery] int inpatientAreaId)
        {
            // The user id comes first here, followed by the area id. Errors are reported with the
            // SetLanguage error contract and codes, which matches the 422 type declared for this
            // action.
            var response = await mediator.Send(new GetSelectedLanguageQuery(userSession.GetUserId(), inpatientAreaId));
            if (response.HasError)
                return new SetLanguageErrorResponse(response.Message, response.Errors.ToErrorDetails<SetLanguageErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            return new GetSelectedLanguageResponse(mapper.Map<GetSelectedLanguage>(response.Model), response.Message).ToHttpResponse();
        }

        [HttpGet]
        [ActionName("listLanguages")]
        [ProducesResponseType(typeof(ListLanguagesResponse), 200)]
        public async Task<IActionResult> ListLanguages()
        {
            // As with organization information, the language list is mapped and returned without
            // an error branch.
            var response = await mediator.Send(new ListLanguagesQuery());
            return new ListLanguagesResponse(mapper.Map<List<ListLanguages>>(response.Model), response.Message).ToHttpResponse();
        }

        [HttpPost]
        [ActionName("setLanguage")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SetLanguageErrorResponse), 422)]
        public async Task<IActionResult> SetLanguage([Required] [FromBody] SetLanguage request)
        {
            // The argument order differs from the query above: area id, then language id, then the
            // session user id. These arguments are positional, so keep this order when editing.
            var response = await mediator.Send(new SetLanguageCommand(request.InpatientAreaId, request.LanguageId, userSession.GetUserId()));
            if (response.HasError)
                return new SetLanguageErrorResponse(response.Message, response.Errors.ToErrorDetails<SetLanguageErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            return new SuccessResponse(response.Message).ToHttpResponse();
        }
    }
}
