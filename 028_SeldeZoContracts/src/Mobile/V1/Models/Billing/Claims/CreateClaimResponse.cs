using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// CreateClaim Response
    /// </summary>
    public class CreateClaimResponse : SuccessResponse<CreatedClaim>
    {
        /// <summary>
        /// CTOR
        /// </summary>
        public CreateClaimResponse(CreatedClaim model, string message) : base(model, message)
        {
        }
    }
}
