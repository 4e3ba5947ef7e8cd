using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// SimulateClaim Response
    /// </summary>
    public class SimulateClaimResponse : SuccessResponse<SimulatedClaim>
    {
        /// <summary>
        /// CTOR
        /// </summary>
        public SimulateClaimResponse(SimulatedClaim model, string message) : base(model, message)
        {
        }
    }
}
