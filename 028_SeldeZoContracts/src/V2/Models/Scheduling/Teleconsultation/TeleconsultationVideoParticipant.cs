/*
 * Video participant of a given ParticipantType with a required TwilioIdentifier;
 * PatientIdentifier, an Identifier from PatientAdministration, may be missing or null.
 */
using Newtonsoft.Json;
using SeldeZo.Contracts.V2.Models.PatientAdministration;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationVideoParticipant
    {
        [JsonProperty(Required = Required.Always)] public ParticipantType Type { get; set; }
        [JsonProperty(Required = Required.Always)] public string TwilioIdentifier { get; set; }
        [JsonProperty(Required = Required.Default)] public Identifier PatientIdentifier { get; set; }
    }
}
