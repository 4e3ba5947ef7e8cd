/*
 * Signals that a teleconsultation's summary changed, naming the teleconsultation and the
 * TeleconsultationEventType; both must be present.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class NotifySummaryChanged
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public TeleconsultationEventType TeleconsultationEventType { get; set; }
    }
}
