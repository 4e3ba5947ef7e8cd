/*
 * Exposes a single write endpoint for changing an EDI billing document's status. The JSON body's
 * fields and the caller's user id are forwarded as one MediatR command. A failed service response
 * becomes a typed error response carrying the diagnostic context. A successful one returns only
 * the service message, with no model.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Billing.Documents.Command.ChangeEdiDocumentStatus;
using SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.V3.Billing
{
    /// <summary>
    /// This authorization policy name is separate from the read controller's "billing.edi.read".
    /// The route resolves to api/v3/billing/edi/manage.changeDocumentStatus.
    /// </summary>
    [Authorize("billing.edi.manage")]
    [Route("api/v{version:apiVersion}/billing/edi/manage.[Action]")]
    [ApiVersion("3")]
    [ApiController]
    [SwaggerControllerName("billing/edi/manage")]
    public class BillingEDIManageController : ControllerBase
    {
        /// <summary>
        /// Sends the status-change command. It is the controller's only link to the application
        /// layer.
        /// </summary>
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<BillingEDIManageController> logger;
        /// <summary>
        /// Provides the user id attached to every status-change command.
        /// </summary>
        private readonly IUserSession userSession;

        /// <summary>
        /// Initializes a new instance of <see cref="BillingEDIManageController"/>
        /// </summary>
        /// <param name="mediator">Mediator provides the request/response of controller and service</param>
        /// <param name="diagnosticContext">Enables collection of diagnostic data</param>
        /// <param name="mapper">A configuration-hungry object-object mapper</param>
        /// <param name="logger">Logging diagnostic messages </param>
        /// <param name="userSession">Currently user information</param>
        public BillingEDIManageController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper,
            ILogger<BillingEDIManageController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }
        
        /// <summary>
        /// Update draraTro request status
        /// </summary>
        /// <param name="request">draraTro request identifier</param>
        [HttpPost]
        [ActionName("changeDocumentStatus")]
        [ProducesResponseType(typeof(SuccessResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ChangeBillingEdiDocumentStatusErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ChangeDocumentEDIStatus([FromBody] [Required] ChangeBillingEdiDocumentStatus request)
        {
            // The body's DocumentType is cast to the domain enum by numeric value, so the two
            // enums must keep matching numbers. The command receives the id, type, status, status
            // message and user id in that order.
            var serviceResponse = await mediator.Send(new ChangeEdiDocumentStatusCommand(request.DocumentId, (SeldeZo.Domain.Billing.Documents.BillingDocumentType)request.DocumentType, request.DocumentStatus, request.DocumentStatusMessage, userSession.GetUserId()));

            // On error the handler's errors are mapped to ChangeBillingEdiDocumentStatusErrorCode
            // details, again with "unknown_error" supplied.
            if (serviceResponse.HasError)
            {
                return ApiResponseExtensions.ToHttpResponse(
                    new ChangeBillingEdiDocumentStatusErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter.ToErrorDetails<ChangeBillingEdiDocumentStatusErrorCode>(serviceResponse.Errors, "unknown_error")), diagnosticContext);
            }

            // A success carries only the service message. The command's result model is never
            // read.
            return ApiResponseExtensions.ToHttpResponse(new SuccessResponse(serviceResponse.Message));
        }
    }
}
