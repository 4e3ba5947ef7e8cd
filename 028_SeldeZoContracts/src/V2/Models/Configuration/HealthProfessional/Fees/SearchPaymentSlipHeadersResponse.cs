/*
 * Success reply carrying a paged model of slip header rows, with an optional message.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional.Fees {
    public class SearchPaymentSlipHeadersResponse : SuccessResponse<PagedModel<SearchPaymentSlipHeadersResult>> {
        public SearchPaymentSlipHeadersResponse(PagedModel<SearchPaymentSlipHeadersResult> model, string message = null) : base(model, message) {

        }
    } 
}
