/*
 * Error payload for simulating a payment; the message and zero or more typed details pass to the
 * base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class SimulatePaymentErrorResponse : ErrorResponse<SimulatePaymentErrorCode>
    {       
        public SimulatePaymentErrorResponse(string message, params ErrorDetail<SimulatePaymentErrorCode>[] details) : base(message, details)
        {            
        }        
    }        
}
