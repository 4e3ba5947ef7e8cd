/*
 * Request that names a teleconsultation, a participant and the participant's type. Newtonsoft.Json
 * rejects any JSON that lacks one of the three, so the ids never quietly become 0.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class AddTeleconsultationParticipant
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ParticipantId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public AddTeleconsultationParticipantParticipantType ParticipantType { get; set; }
    }
}
