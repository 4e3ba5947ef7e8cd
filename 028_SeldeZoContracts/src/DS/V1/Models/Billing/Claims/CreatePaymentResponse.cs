/*
 * Success payload that carries the created payment, with its state and optional URL, plus a
 * message.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class CreatePaymentResponse : SuccessResponse<CreatedPayment>
    {
        public CreatePaymentResponse(CreatedPayment model, string message) : base(model, message)
        {            
        }        
    }

}
