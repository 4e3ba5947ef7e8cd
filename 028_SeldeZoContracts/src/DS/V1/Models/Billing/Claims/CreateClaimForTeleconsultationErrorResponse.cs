/*
 * Error payload for creating a teleconsultation claim; the message and zero or more details, typed
 * by this operation's error code, pass to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class CreateClaimForTeleconsultationErrorResponse : ErrorResponse<CreateClaimForTeleconsultationErrorCode>
    {       
        public CreateClaimForTeleconsultationErrorResponse(string message, params ErrorDetail<CreateClaimForTeleconsultationErrorCode>[] details) : base(message, details)
        {            
        }        
    }        
}
