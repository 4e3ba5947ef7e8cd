/*
 * Missed-patient report: the id must appear, while MissedReason (Required.Default) may be absent
 * or null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationPatientMissed
    {
        [JsonProperty(Required = Required.Always)] public int TeleconsultationId { get; set; }
        [JsonProperty(Required = Required.Default)] public string MissedReason { get; set; }
    }
}
