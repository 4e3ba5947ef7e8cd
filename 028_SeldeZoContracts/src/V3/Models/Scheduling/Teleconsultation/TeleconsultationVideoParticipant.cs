/*
 * One video participant: its ParticipantType and identifier string are required, while
 * PatientIdentifier may be left out.
 */
using SeldeZo.Contracts.V3.Models.Patients;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationVideoParticipant
    {
        [JsonProperty(Required = Required.Always)]
        public ParticipantType Type { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string TwilioIdentifier { get; set; }

        /// <summary>
        /// Required.Default lets this property be missing or null in the JSON.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public Identifier PatientIdentifier { get; set; }
    }
}
