/*
 * Carries a created TeleconsultationClaim and a message in the shared success response, forwarding
 * both unchanged to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class CreateClaimResponse : SuccessResponse<TeleconsultationClaim>
    {
        public CreateClaimResponse(TeleconsultationClaim model, string message)
            : base(model, message)
        {
        }
    }
}
