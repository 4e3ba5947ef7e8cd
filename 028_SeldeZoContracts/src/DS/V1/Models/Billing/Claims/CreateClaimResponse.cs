/*
 * Success payload that carries the created claim model and a message to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Billing.Claims
{
    public class CreateClaimResponse : SuccessResponse<CreatedClaim>
    {
        public CreateClaimResponse(CreatedClaim model, string message) : base(model, message)
        {            
        }        
    }
}
