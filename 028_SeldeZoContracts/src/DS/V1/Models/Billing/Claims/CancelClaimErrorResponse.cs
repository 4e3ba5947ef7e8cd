/*
 * Error payload for cancelling a claim; the message and zero or more typed details pass to the
 * base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class CancelClaimErrorResponse : ErrorResponse<CancelClaimErrorCode>
    {       
        public CancelClaimErrorResponse(string message, params ErrorDetail<CancelClaimErrorCode>[] details) : base(message, details)
        {            
        }        
    }        
}
