/*
 * Success response whose model is a string, like TeleconsultationParticipantTokenResponse,
 * forwarded with its message to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsVideoGetTokenResponse : SuccessResponse<string>
    {
        public TeleconsultationsVideoGetTokenResponse(string model, string message)
            : base(model, message)
        {
        }
    }
}
