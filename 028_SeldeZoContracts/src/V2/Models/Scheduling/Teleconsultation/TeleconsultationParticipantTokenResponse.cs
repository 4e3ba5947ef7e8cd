/*
 * Success response whose model is a string token for a participant, forwarded with its message to
 * the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationParticipantTokenResponse : SuccessResponse<string>
    {
        public TeleconsultationParticipantTokenResponse(string model, string message)
            : base(model, message)
        {
        }
    }
}
