/*
 * Success reply carrying TeleconsultationVideoParticipant entries, each with a type, an identifier
 * string and an optional patient identifier.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationsVideoGetParticipantsResponse : SuccessResponse<List<TeleconsultationVideoParticipant>>
    {
        public TeleconsultationsVideoGetParticipantsResponse(List<TeleconsultationVideoParticipant> model, string message) : base(model, message) { }
    }
}
