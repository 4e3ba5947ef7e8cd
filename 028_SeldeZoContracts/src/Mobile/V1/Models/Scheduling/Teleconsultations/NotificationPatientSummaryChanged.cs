/*
 * Notification payload naming a teleconsultation and patient whose summary changed;
 * TeleconsultationId and PatientIdentifier must be present, while AppointmentId and CustomField
 * may be omitted.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class NotificationPatientSummaryChanged {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        public long? AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = string.Empty;

        public string CustomField { get; set; } = string.Empty;
    }
}
