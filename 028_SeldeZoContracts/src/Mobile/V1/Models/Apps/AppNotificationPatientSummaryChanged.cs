/*
 * Identifies a teleconsultation whose patient summary changed; only TeleconsultationId and
 * PatientIdentifier are required, so AppointmentId and CustomField may be omitted.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {
    public class AppNotificationPatientSummaryChanged {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        public long? AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = string.Empty;

        public string CustomField { get; set; } = string.Empty;
    }
}
