/*
 * Handles a POST that issues a receipt for a billing document. The request body and the caller's
 * user id become an IssueReceiptCommand, which MediatR sends to its handler. The handler's result
 * decides the reply: an error response built from its error codes, or a success response with the
 * mapped receipt and the message. It uses the mapper, mediator, diagnostic context and user
 * session fields declared in the other part of BillingPatientController.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using API.Configuration.Helpers.Swagger;
using API.Responses;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Billing.Receipt.Command.IssueReceipt;
using SeldeZo.Contracts.Public.V1.Models.Billing;
using SeldeZo.Contracts.Public.V1.Models.Billing.Receipt;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Serilog;

namespace SeldeZo.API.Controllers.Public.V1.Billing
{
    /// <summary>
    /// API V1.0 for handling receipt payments.
    /// </summary>
    public partial class BillingPatientController : Controller
    {
        /// <summary>
        ///  Issue Reciept. 
        /// </summary>
        /// <param name="request"> See <see cref="BillingReceiptRequest"/>.</param>
        /// <response code="200">See <see cref="BillingReceiptResponse"/>, OK - Successfully processed.</response>
        /// <response code="422">See <see cref="BillingReceiptErrorResponse"/>, An issue with invalid parameters. All issues with parameters invalid are responsibility of client.</response>
        [HttpPost]
        [ActionName("issueReceipt")]
        [ProducesResponseType(typeof(BillingReceiptResponse), (int)HttpStatusCode.OK)]
        [ProducesResponseType(typeof(BillingReceiptErrorResponse), (int)HttpStatusCode.UnprocessableEntity)]
        public async Task<IActionResult> IssueReceipt(
            [FromBody][Required] BillingReceiptRequest request)
        {
            // The acting user is taken from the session rather than the body, and the other six
            // request values go to the command unchanged, in constructor order.
            var issueReceiptResponse = await mediator.Send(new IssueReceiptCommand(
                request.BillingSequenceId,
                request.BillingDocumentId,
                request.Date,
                request.OrganizationID,
                request.OrganicUnitID,
                request.PaymentMethod,
                userSession.GetUserId()));

            if (issueReceiptResponse.HasError)
            {
                // IssueReceiptCommandErrorCode values are converted to the public
                // BillingReceiptErrorCode values, and "unknown_error" is passed to that
                // conversion; unlike the success path, this response is written with the
                // diagnostic context.
                return new BillingReceiptErrorResponse(
                    issueReceiptResponse.Message,
                    issueReceiptResponse.Errors.ToErrorDetails<IssueReceiptCommandErrorCode,
                        BillingReceiptErrorCode>("unknown_error")).ToHttpResponse(diagnosticContext);
            }

            // AutoMapper turns the handler's model into BillingReceiptResult, and the fully
            // qualified name selects the type in the Receipt contract namespace.
            return new BillingReceiptResponse(mapper.Map<Contracts.Public.V1.Models.Billing.Receipt.BillingReceiptResult>(issueReceiptResponse.Model), issueReceiptResponse.Message).ToHttpResponse();
        }
    }
}
