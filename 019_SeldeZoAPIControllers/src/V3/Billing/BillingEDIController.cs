/*
 * Serves read-only endpoints for EDI billing documents. Each action builds a MediatR query from
 * query-string values and the caller's user id taken from the session, then awaits the handler's
 * ServiceResponse. When HasError is set, the service errors become typed error details, with the
 * "unknown_error" code string supplied, and the diagnostic context is passed along. Otherwise the
 * model is wrapped in a success payload together with the service message. The two actions share
 * only the injected fields, so neither depends on the other being called first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using API.Services.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Billing.Documents.Query.GetEdiDocumentInfo;
using SeldeZo.Application.Services.Billing.Documents.Query.ListEdiDocuments;
using SeldeZo.Contracts.V3.Models.Billing;
using SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using Serilog;

namespace SeldeZo.API.Controllers.V3.Billing
{
    /// <summary>
    /// The [Action] token takes each action's ActionName, which gives paths such as
    /// api/v3/billing/edi.listDocuments and api/v3/billing/edi.documentInfo. [ApiController]
    /// rejects requests that fail model validation before either action runs.
    /// </summary>
    [Authorize("billing.edi.read")]
    [Route("api/v{version:apiVersion}/billing/edi.[Action]")]
    [ApiVersion("3")]
    [ApiController]
    [SwaggerControllerName("billing/edi")]
    public class BillingEDIController : ControllerBase
    {
        /// <summary>
        /// This is the only dispatch point to the application layer. Each action sends exactly one
        /// query through it.
        /// </summary>
        private readonly IMediator mediator;
        /// <summary>
        /// Handed to ToHttpResponse only on the error paths. Success responses are built without
        /// it.
        /// </summary>
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IMapper mapper;
        private readonly ILogger<BillingEDIController> logger;
        /// <summary>
        /// Supplies the caller's user id, which is added to every query this controller sends.
        /// </summary>
        private readonly IUserSession userSession;
        
        /// <summary>
        /// Initializes a new instance of <see cref="BillingEDIController"/>
        /// </summary>
        /// <param name="mediator">Mediator provides the request/response of controller and service</param>
        /// <param name="diagnosticContext">Enables collection of diagnostic data</param>
        /// <param name="mapper">A configuration-hungry object-object mapper</param>
        /// <param name="logger">Logging diagnostic messages </param>
        /// <param name="userSession">Currently user information</param>
        public BillingEDIController(IMediator mediator, IDiagnosticContext diagnosticContext, IMapper mapper,
            ILogger<BillingEDIController> logger, IUserSession userSession)
        {
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.mapper = mapper;
            this.logger = logger;
            this.userSession = userSession;
        }
        
        /// <summary>
        /// List Documents Identifiers filtering by organization, draraTro request status and document type
        /// </summary>
        /// <param name="organizationId">Organization for which documents will to be returned</param>
        /// <param name="documentStatus">draraTro request status</param>
        /// <param name="documentType">Billing Document Type</param>
        /// <param name="numberOfDocuments">Number of documents to be return</param>
        [HttpGet]
        [ActionName("listDocuments")]
        [ProducesResponseType(typeof(ListBillingEdiDocumentsResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(ListBillingEdiDocumentsErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> ListDocuments([FromQuery] [Required] int organizationId, [FromQuery] [Required] string documentStatus,
            [FromQuery] [Required] BillingDocumentType documentType, [FromQuery] [Required] int numberOfDocuments)
        {
            // The contract BillingDocumentType is cast to the domain enum by its underlying
            // numeric value. Both enums must therefore keep the same numbers, or a request is read
            // as a different or undefined domain type. Note that the user id goes before
            // numberOfDocuments in the query's arguments.
            ServiceResponse<List<Guid>> serviceResponse =
                await mediator.Send(
                    new ListEdiDocumentsQuery(organizationId, documentStatus, (SeldeZo.Domain.Billing.Documents.BillingDocumentType)documentType, userSession.GetUserId(), numberOfDocuments));
            
            // The error branch is checked before anything reads Model, so a failed response never
            // reaches the success payload.
            if (serviceResponse.HasError)
            {
                // Errors are typed against ListBillingEdiDocumentsErrorCode, and the service
                // message is kept as the top-level message.
                return ApiResponseExtensions.ToHttpResponse(
                    new ListBillingEdiDocumentsErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter
                        .ToErrorDetails<ListBillingEdiDocumentsErrorCode>(serviceResponse.Errors, "unknown_error")), diagnosticContext);
            }
                
            // The Guid list from the service becomes DocumentIdList, and the service message is
            // passed through unchanged.
            return ApiResponseExtensions.ToHttpResponse(new ListBillingEdiDocumentsResponse(
                new ListBillingEdiDocuments()
                {
                    DocumentIdList = serviceResponse.Model
                },
                serviceResponse.Message));
        }
        
        /// <summary>
        /// Retrieves all revenue information. This resource returns the EDI bill for a given requestId.
        /// </summary>
        /// <param name="documentId">draraTro request identifier</param>
        /// <param name="documentType">Billing Document Type</param>
        /// <param name="includePDF">Specify whether document in PDF will be returned</param>
        [HttpGet]
        [ActionName("documentInfo")]
        [ProducesResponseType(typeof(GetBillingEdiDocumentInfoResponse), StatusCodes.Status200OK)]
        [ProducesResponseType(typeof(GetBillingEdiDocumentInfoErrorResponse), StatusCodes.Status422UnprocessableEntity)]
        public async Task<IActionResult> GetDocumentInfo([FromQuery] [Required] Guid documentId, [FromQuery] [Required] BillingDocumentType documentType, [FromQuery] [Required] bool includePDF)
        {
            // The document type is cast by numeric value, as in ListDocuments. includePDF and the
            // caller's user id go to the handler, which answers with a single string.
            ServiceResponse<string> serviceResponse =
                await mediator.Send(
                    new GetEdiDocumentInfoQuery(documentId, (SeldeZo.Domain.Billing.Documents.BillingDocumentType)documentType, includePDF, userSession.GetUserId()));
            
            if (serviceResponse.HasError)
            {
                return ApiResponseExtensions.ToHttpResponse(
                    new GetBillingEdiDocumentInfoErrorResponse(serviceResponse.Message, ServiceErrorResponseConverter
                        .ToErrorDetails<GetEdiDocumentInfoErrorCode>(serviceResponse.Errors, "unknown_error")), diagnosticContext);
            }
                
            // The handler's string is placed unchanged in the UBL property of the success payload.
            return ApiResponseExtensions.ToHttpResponse(new GetBillingEdiDocumentInfoResponse(
                new GetEdiDocumentInfo()
                {
                    UBL = serviceResponse.Model
                }, serviceResponse.Message));
        }
    }
}
