using System;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Billing.HealthPlans
{
    /// <summary>
    /// Object that represents the error response for the list of health plans.
    /// </summary>
    public class HealthPlansErrorResponse : ErrorResponse<ListHealthPlanErrorCode>
    {

        /// <summary>
        /// Initialize HealthPlansErrorResponse
        /// </summary>
        /// <param name="message"></param>
        /// <param name="details"></param>
        public HealthPlansErrorResponse(string message, params ErrorDetail<ListHealthPlanErrorCode>[] details) : 
            base(message, details)
        {
                
        }
    }
}
