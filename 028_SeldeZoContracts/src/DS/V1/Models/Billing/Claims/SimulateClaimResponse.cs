/*
 * Success payload that carries a simulated claim's identifiers and amounts, plus a message, to the
 * base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class SimulateClaimResponse : SuccessResponse<SimulatedClaim>
    {
        public SimulateClaimResponse(SimulatedClaim model, string message) : base(model, message)
        {            
        }        
    }
}
