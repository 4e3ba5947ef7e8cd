/*
 * Error payload for creating a claim; the message and zero or more typed details pass to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class CreateClaimErrorResponse : ErrorResponse<CreateClaimErrorCode>
    {       
        public CreateClaimErrorResponse(string message, params ErrorDetail<CreateClaimErrorCode>[] details) : base(message, details)
        {            
        }        
    }        
}
