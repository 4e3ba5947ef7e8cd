using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Billing.Documents.Query.GetDocumentDetails;
using SeldeZo.Application.Services.Billing.Documents.Query.ListDocument;
using SeldeZo.Contracts.Public.V1.Models.Billing;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Public.V1.Billing
{
    /// <summary>
    /// Public API for operating billing and printing documents in hospitals.
    /// </summary>
    [Route("api/v{version:apiVersion}/public/billingPatient/documents.[Action]")]
    [ApiController]
    [SwaggerControllerName("billingPatient/documents")]
    [ApiVersion("1")]
    [Authorize]
    [ApiExplorerSettings(GroupName = "public")]
    public partial class BillingPatientController : Controller
    {
        private readonly IMapper mapper;
        private readonly IMediator mediator;
        private readonly IDiagnosticContext diagnosticContext;
        private readonly IUserSession userSession;

        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        /// <param name="mapper">The mapper.</param>
        /// <param name="mediator">The mediator.</param>
        /// <param name="diagnosticContext">The diagnostic context.</param>
        /// <param name="userSession">The User Session.</param>
        public BillingPatientController(
            IMapper mapper,
            IMediator mediator,
            IDiagnosticContext diagnosticContext,
            IUserSession userSession)
        {
            this.mapper = mapper;
            this.mediator = mediator;
            this.diagnosticContext = diagnosticContext;
            this.userSession = userSession;
        }

        /// <summary>
        /// Api responsible to get document detail.
        /// </summary>
        /// <param name="billingDocumentId">Identification document billing.</param>
        /// <param name="billingDocumentType">Type document billing.</param>
        /// <response code="200">See <see cref="List{BillingDocumentDetailResult}"/>, OK - Successfully processed.</response>
        /// <response code="422">See <see cref="BillingDocumentDetailsErrorResponse"/>, An issue with invalid parameters. All issues with parameters invalid are responsibility of client.</response>
        [HttpGet]
        [ActionName("summaryDetail")]
        [ProducesResponseType(typeof(BillingDocumentDetailsResponse), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BillingDocumentDetailsErrorResponse), (int)HttpStatusCode.UnprocessableEntity)]
        public async Task<IActionResult> GetBillingDocumentDetails(
            [FromQuery][Required] int billingDocumentId,
            [FromQuery][Required] BillingDocumentType billingDocumentType)
        {
            // The session user id goes along with the document id and type so the handler can act
            // for the signed-in user; the client cannot choose it.
            var GetDocumentDetailsResponse = await mediator.Send(
                new GetDocumentDetailsQuery(
                    billingDocumentId,
                    (SeldeZo.Domain.Billing.Documents.BillingDocumentType)billingDocumentType,
                    userSession.GetUserId()));

            // On error, Model is not mapped; only the message and translated errors are returned.
            if (GetDocumentDetailsResponse.HasError)
            {
                // Query error codes become public detail error codes, and unmatched codes become
                // "unknown_error".
                return new BillingDocumentDetailsErrorResponse(
                    GetDocumentDetailsResponse.Message,
                    GetDocumentDetailsResponse.Errors.ToErrorDetails<
                        GetDocumentDetailsQueryErrorCode,
                        BillingDocumentDetailErrorCode>("unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // The handler model is mapped to a list of detail results, so the response holds a
            // list even when the query is for a single document.
            return new BillingDocumentDetailsResponse(
                    mapper.Map<List<BillingDocumentDetailResult>>(GetDocumentDetailsResponse.Model),
                    GetDocumentDetailsResponse.Message)
                    .ToHttpResponse();
        }

        /// <summary>
        /// Api responsible to list document.
        /// </summary>
        /// <param name="patientId">The data search criteria.</param>
        /// <param name="billingDocumentType">The data search criteria.</param>
        /// <param name="startDate">The data search criteria.</param>
        /// <param name="endDate">The data search criteria.</param>
        /// <response code="200">See <see cref="List{BillingDocumentResult}"/>, OK - Successfully processed.</response>
        /// <response code="422">See <see cref="BillingListDocumentErrorResponse"/>, An issue with invalid parameters. All issues with parameters invalid are responsibility of client.</response>
        [HttpGet]
        [ActionName("list")]
        [ProducesResponseType(typeof(BillingListDocumentResponse), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BillingListDocumentErrorResponse), (int)HttpStatusCode.UnprocessableEntity)]
        public async Task<IActionResult> ListDocument(
            [FromQuery][Required] int patientId,
            [FromQuery][Required] BillingPatientDocumentType billingDocumentType,
            [FromQuery][Required] DateTime startDate,
            [FromQuery][Required] DateTime endDate)
        {
            // The date range is passed through as given; this controller does not check that
            // startDate precedes endDate, leaving any range rules to the query handler.
            var listDocumentResponse = await mediator.Send(
                new ListDocumentQuery(
                    patientId,
                    (SeldeZo.Domain.Billing.Documents.BillingPatientDocumentType)billingDocumentType,
                    startDate,
                    endDate,
                    userSession.GetUserId()));

            // Errors short-circuit before mapping, so Model is mapped only on success.
            if (listDocumentResponse.HasError)
            {
                // List query error codes are translated to public document error codes, with
                // "unknown_error" for codes that have no match.
                return new BillingListDocumentErrorResponse(
                    listDocumentResponse.Message,
                    listDocumentResponse.Errors.ToErrorDetails<ListDocumentQueryErrorCode,
                        BillingDocumentErrorCode>("unknown_error"))
                        .ToHttpResponse(diagnosticContext);
            }

            // The handler model is mapped to a list of public document results; an empty model
            // yields an empty list in the response.
            return new BillingListDocumentResponse(
                    mapper.Map<List<BillingDocumentResult>>(listDocumentResponse.Model),
                    listDocumentResponse.Message)
                    .ToHttpResponse();
        }
    }
}
