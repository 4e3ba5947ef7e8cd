/*
 * Error payload for simulating a claim; the message and zero or more typed details pass to the
 * base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class SimulateClaimErrorResponse : ErrorResponse<SimulateClaimErrorCode>
    {       
        public SimulateClaimErrorResponse(string message, params ErrorDetail<SimulateClaimErrorCode>[] details) : base(message, details)
        {            
        }        
    }        
}
