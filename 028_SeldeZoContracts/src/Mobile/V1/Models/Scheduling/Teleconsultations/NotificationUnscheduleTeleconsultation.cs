/*
 * Notification payload for unscheduling a teleconsultation; TeleconsultationId and
 * PatientIdentifier must be present and non-null, while AppointmentId and CustomField may be
 * omitted.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations {
    public class NotificationUnscheduleTeleconsultation {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        public long? AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = string.Empty;

        public string CustomField { get; set; } = string.Empty;
    }
}
