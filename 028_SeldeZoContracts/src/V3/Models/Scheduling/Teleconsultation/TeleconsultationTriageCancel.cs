/*
 * Request body naming the triage to cancel; its id must be present when it is deserialized.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class TeleconsultationTriageCancel
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationTriageId { get; set; }
    }
}
