using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Billing.Claims
{
    /// <summary>
    /// CreateClaimForTeleconsultation Response
    /// </summary>
    public class CreateClaimForTeleconsultationResponse : SuccessResponse<CreatedClaimForTeleconsultation>
    {
        /// <summary>
        /// CTOR
        /// </summary>
        public CreateClaimForTeleconsultationResponse(CreatedClaimForTeleconsultation model, string message) : base(model, message)
        {
        }
    }
}
