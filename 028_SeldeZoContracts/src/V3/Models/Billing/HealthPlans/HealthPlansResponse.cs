using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Billing.HealthPlans
{
    /// <summary>
    /// Response for the list of health plans.
    /// </summary>
    public class HealthPlansResponse : SuccessResponse<PagedModel<HealthPlan>>
    {
        /// <summary>
        /// Initialize HealthPlansResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public HealthPlansResponse(PagedModel<HealthPlan> model, string message = null) : base(model, message)
        {

        }
    }
}
