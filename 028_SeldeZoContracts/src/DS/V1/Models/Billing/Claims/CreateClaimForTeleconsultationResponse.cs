/*
 * Success payload that carries the created teleconsultation claim's identifiers and amounts, plus
 * a message, through the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class CreateClaimForTeleconsultationResponse : SuccessResponse<CreatedClaimForTeleconsultation>
    {
        public CreateClaimForTeleconsultationResponse(CreatedClaimForTeleconsultation model, string message) : base(model, message)
        {            
        }        
    }
}
