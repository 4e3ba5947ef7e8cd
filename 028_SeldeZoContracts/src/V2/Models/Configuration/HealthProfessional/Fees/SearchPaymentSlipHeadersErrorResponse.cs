/*
 * Error reply for searching payment slip headers, forwarding its message and
 * SearchPaymentSlipHeadersErrorCode details to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.Fees {
    public class SearchPaymentSlipHeadersErrorResponse : ErrorResponse<SearchPaymentSlipHeadersErrorCode> {
        public SearchPaymentSlipHeadersErrorResponse(string message, params ErrorDetail<SearchPaymentSlipHeadersErrorCode>[] details) : base(message, details) {

        }
    }
}
