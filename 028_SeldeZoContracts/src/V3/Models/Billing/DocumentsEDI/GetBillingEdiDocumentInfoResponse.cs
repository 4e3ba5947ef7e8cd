/*
 * Two response types for reading an EDI document's info: one wraps a GetEdiDocumentInfo model on
 * success, the other carries GetEdiDocumentInfoErrorCode details on failure.
 */
using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Billing.DocumentsEDI
{
    public class GetBillingEdiDocumentInfoResponse :
    SuccessResponse<GetEdiDocumentInfo>
    {
        /// <summary>
        /// The message may be left out, in which case null is passed to the base.
        /// </summary>
        public GetBillingEdiDocumentInfoResponse(GetEdiDocumentInfo model, string message = null)
            : base(model, message)
        {

        }
    }

    public class GetBillingEdiDocumentInfoErrorResponse : ErrorResponse<GetEdiDocumentInfoErrorCode>
    {
        /// <summary>
        /// Since details is a params array, a call with only a message passes an empty array.
        /// </summary>
        public GetBillingEdiDocumentInfoErrorResponse(string message, params ErrorDetail<GetEdiDocumentInfoErrorCode>[] details) :
            base(message, details)
        {

        }
    }
}
