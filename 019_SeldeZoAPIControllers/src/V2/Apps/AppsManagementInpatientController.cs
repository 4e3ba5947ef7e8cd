using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Apps.Command.SetLanguage;
using SeldeZo.Application.Services.Apps.Query.GetSelectedLanguage;
using SeldeZo.Application.Services.Apps.Query.ListLanguages;
using SeldeZo.Application.Services.Apps.Query.ListOrganizationInformation;
using SeldeZo.Contracts.V2.Models.Apps;
using MediatR;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;
using GetSelectedLanguage = SeldeZo.Contracts.V2.Models.Apps.GetSelectedLanguage;
using ListLanguages = SeldeZo.Contracts.V2.Models.Apps.ListLanguages;
using ListOrganizationInformation = SeldeZo.Contracts.V2.Models.Apps.ListOrganizationInformation;

namespace SeldeZo.API.Controllers.V2.Apps
{
    /// <summary>
    /// Inpatient actions live under "appsManagement.inpatient.&lt;action&gt;" and need the
    /// "app.inpatient" policy instead of the base controller's "app" policy.
    /// </summary>
    [Route("api/v{version:apiVersion}/apps/appsManagement.inpatient.[Action]")]
    [ApiController]
    [SwaggerControllerName("apps/appsManagement.inpatient")]
    [ApiVersion("2")]
    [Authorize("app.inpatient")]
    public class AppsManagementInpatientController : ControllerBase
    {
        /// <summary>
        /// Unlike the base controller, this one uses AutoMapper to turn handler models into
        /// contract models, and reads the caller's identity from the user session.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<AppsManagementInpatientController> logger;
        private readonly IUserSession userSession;

        public AppsManagementInpatientController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper,
            ILogger<AppsManagementInpatientController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }
        
        /// <summary>
        /// List Organization Information about current Site
        /// </summary>
        /// <request>organizationId: id of the organization where sites will be select</request>
        /// <response>200: Response containing all information on organization information grouped by Organization Id</response>
        [HttpGet]
        [ActionName("listOrganizationInformation")]
        [ProducesResponseType(typeof(ListOrganizationInformationResponse), 200)]
        public async Task<IActionResult> ListOrganizationInformation([FromQuery, Required] int organizationId)
        {
            // No HasError check is done here, so a failed query still returns a success response,
            // with whatever the mapper makes of result.Model.
            ServiceResponse<System.Collections.Generic.List<SeldeZo.Application.Services.Apps.Query.ListOrganizationInformation.ListOrganizationInformation>> result =
                await mediator.Send(new ListOrganizationInformationQuery(organizationId));

            // The mapping from the application list type to the contract list type must be
            // registered in an AutoMapper profile. Otherwise Map throws at runtime.
            return new ListOrganizationInformationResponse(mapper.Map<System.Collections.Generic.List<Contracts.V2.Models.Apps.ListOrganizationInformation>>(result.Model), result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// List Selected Language for the Requesting User
        /// </summary>
        /// <request>inpatientAreaId: id of the inpatient area to verify the selected language</request>
        /// <response>200: Response containing the Language Id of selected Language</response>
        /// <response>422: Error Response when no language is selected for the user in the inpatient area</response>
        [HttpGet]
        [ActionName("getSelectedLanguage")]
        [ProducesResponseType(typeof(GetSelectedLanguageResponse), 200)]
        [ProducesResponseType(typeof(SetLanguageErrorResponse), 422)]
        public async Task<IActionResult> GetSelectedLanguage([FromQuery, Required] int inpatientAreaId)
        {
            // The user id comes from the session, not the query string, so a caller can only read
            // their own selection for the given inpatient area.
            ServiceResponse<SeldeZo.Application.Services.Apps.Query.GetSelectedLanguage.GetSelectedLanguage> result =
                await mediator.Send(new GetSelectedLanguageQuery(userSession.GetUserId(), inpatientAreaId));

            // A user with no language chosen for the area gets the 422 that setLanguage gives.
            if (result.HasError)
                return new SetLanguageErrorResponse(result.Message, result.Errors.ToErrorDetails<SetLanguageErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new GetSelectedLanguageResponse(mapper.Map<GetSelectedLanguage>(result.Model), result.Message).ToHttpResponse();
        }
        
        /// <summary>
        /// List Languages
        /// </summary>
        /// <response>200: Response containing all available languages for use in system</response>
        [HttpGet]
        [ActionName("listLanguages")]
        [ProducesResponseType(typeof(ListLanguagesResponse), 200)]
        public async Task<IActionResult> ListLanguages()
        {
            // This takes no parameters and does no error branch. Every outcome is reported as 200
            // with the mapped list.
            ServiceResponse<System.Collections.Generic.List<SeldeZo.Application.Services.Apps.Query.ListLanguages.ListLanguages>> result =
                await mediator.Send(new ListLanguagesQuery());

            return new ListLanguagesResponse(mapper.Map<System.Collections.Generic.List<ListLanguages>>(result.Model), result.Message).ToHttpResponse();
        }

        /// <summary>
        /// Select or change selected language for a inpatient area, by user token
        /// </summary>
        /// <request>inpatientAreaId: Id of the inpatient area where the user is trying to use the application</request>
        /// /// <request>languageId: Id of the language that the user wants to use with the application</request>
        /// <response>200: Success Response</response>
        [HttpPost]
        [ActionName("setLanguage")]
        [ProducesResponseType(typeof(SuccessResponse), 200)]
        [ProducesResponseType(typeof(SetLanguageErrorResponse), 422)]
        public async Task<IActionResult> SetLanguage([FromBody, Required] SetLanguage request)
        {
            // The user id is taken from the session, and any user id in the body is not used. The
            // constructor argument order (area, language, user) must match the SetLanguageCommand
            // definition.
            ServiceResponse result =
                await mediator.Send(new SetLanguageCommand(request.InpatientAreaId, request.LanguageId, userSession.GetUserId()));
            
            // This action and getSelectedLanguage turn handler errors into a 422, with codes mapped
            // onto SetLanguageErrorCode and unmatched ones sent as "unknown_error".
            if (result.HasError)
                return new SetLanguageErrorResponse(result.Message, result.Errors.ToErrorDetails<SetLanguageErrorCode>("unknown_error"))
                    .ToHttpResponse(diagnosticContext);

            return new SuccessResponse(result.Message).ToHttpResponse();
        }
    }
}
