using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals.Fees
{
    /// <summary>
    /// Response for search paymentSlip headers by person
    /// </summary>
    public class SearchPaymentSlipHeadersResponse : SuccessResponse<PagedModel<SearchPaymentSlipHeadersResult>>
    {
        /// <summary>
        /// Initialize SearchPaymentSlipHeadersResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public SearchPaymentSlipHeadersResponse(PagedModel<SearchPaymentSlipHeadersResult> model, string message = null) : base(model, message)
        {
                
        }
    }

    /// <summary>
    /// Object that represents the error response for search paymentSlip headers
    /// </summary>
    public class SearchPaymentSlipHeadersErrorResponse : ErrorResponse<SearchPaymentSlipHeadersErrorCode>
    {
        /// <summary>
        /// Initialize SearchPaymentSlipHeadersErrorResponse
        /// </summary>
        /// <param name="message"></param>
        /// <param name="details"></param>
        public SearchPaymentSlipHeadersErrorResponse(string message, params ErrorDetail<SearchPaymentSlipHeadersErrorCode>[] details) :
            base(message, details)
        {

        }
    }
}
