/*
 * Cancels one triage, identified by its required TeleconsultationTriageId.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationTriageCancel
    {
        [JsonProperty(Required = Required.Always)] public int TeleconsultationTriageId { get; set; }
    }
}
