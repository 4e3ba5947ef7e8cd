/*
 * Success payload that carries a simulated payment, whose URL may be null, plus a message.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class SimulatePaymentResponse : SuccessResponse<SimulatedPayment>
    {
        public SimulatePaymentResponse(SimulatedPayment model, string message) : base(model, message)
        {            
        }        
    }

}
