/*
 * Success and error response types for listing billing EDI documents; both just pass their
 * arguments to the generic base responses.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI
{
    /// <summary>
    /// Response for the list of billing EDI documents
    /// </summary>
    public class ListBillingEdiDocumentsResponse :
        SuccessResponse<ListBillingEdiDocuments>
    {
        /// <summary>
        /// The message is optional and defaults to null.
        /// </summary>
        public ListBillingEdiDocumentsResponse(ListBillingEdiDocuments model, string message = null)
            : base(model, message)
        {

        }
    }

    public class ListBillingEdiDocumentsErrorResponse : ErrorResponse<ListBillingEdiDocumentsErrorCode>
    {
        /// <summary>
        /// Since details is a params array, the response can be built from a message alone, which
        /// gives an empty details array.
        /// </summary>
        public ListBillingEdiDocumentsErrorResponse(string message, params ErrorDetail<ListBillingEdiDocumentsErrorCode>[] details) :
            base(message, details)
        {

        }
    }
}
