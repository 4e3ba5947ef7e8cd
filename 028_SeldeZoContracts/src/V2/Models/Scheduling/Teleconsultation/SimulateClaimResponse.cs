/*
 * Same shape as CreateClaimResponse: it wraps a TeleconsultationClaim and a message and forwards
 * both to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class SimulateClaimResponse : SuccessResponse<TeleconsultationClaim>
    {
        public SimulateClaimResponse(TeleconsultationClaim model, string message)
            : base(model, message)
        {
        }
    }
}
