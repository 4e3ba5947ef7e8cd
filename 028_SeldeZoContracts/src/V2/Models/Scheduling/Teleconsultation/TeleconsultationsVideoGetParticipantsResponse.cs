/*
 * Success response carrying a list of TeleconsultationVideoParticipant entries, forwarded with its
 * message to the base.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsVideoGetParticipantsResponse : SuccessResponse<List<TeleconsultationVideoParticipant>>
    {
        public TeleconsultationsVideoGetParticipantsResponse(List<TeleconsultationVideoParticipant> model, string message)
            : base(model, message)
        {
        }
    }
}
