/*
 * Replies for listing health plans. Success carries a paged model of HealthPlan with an optional
 * message, and failure carries ListHealthPlanErrorCode details.
 */
using Newtonsoft.Json;
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Billing.HealthPlan {
    public class HealthPlansResponse : SuccessResponse<PagedModel<HealthPlan>> {
        public HealthPlansResponse(PagedModel<HealthPlan> model, string message = null) : base(model, message) {

        }
    }

    public class HealthPlansErrorResponse : ErrorResponse<ListHealthPlanErrorCode> {
        public HealthPlansErrorResponse(string message, params ErrorDetail<ListHealthPlanErrorCode>[] details) : base(message, details) {

        }
    }
}
