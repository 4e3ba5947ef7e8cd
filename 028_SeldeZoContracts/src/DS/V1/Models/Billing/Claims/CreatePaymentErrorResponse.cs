/*
 * Error payload for creating a payment; the message and zero or more typed details pass to the
 * base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class CreatePaymentErrorResponse : ErrorResponse<CreatePaymentErrorCode>
    {       
        public CreatePaymentErrorResponse(string message, params ErrorDetail<CreatePaymentErrorCode>[] details) : base(message, details)
        {            
        }        
    }        
}
