using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI
{
    /// <summary>
    /// Object that represents the error (partial update) response for change billing edi document status.
    /// </summary>
    public class ChangeBillingEdiDocumentStatusErrorResponse : ErrorResponse<ChangeBillingEdiDocumentStatusErrorCode>
    {
        /// <summary>
        /// Initialize ChangeBillingEdiDocumentStatusErrorResponse
        /// </summary>
        /// <param name="message"></param>
        /// <param name="details"></param>
        public ChangeBillingEdiDocumentStatusErrorResponse(string message, params ErrorDetail<ChangeBillingEdiDocumentStatusErrorCode>[] details) :
            base(message, details)
        {

        }

    }
}
