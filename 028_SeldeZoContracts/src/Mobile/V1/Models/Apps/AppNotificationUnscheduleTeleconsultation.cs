/*
 * Notification that a teleconsultation was unscheduled. Only the teleconsultation id and the
 * patient identifier are required. The string initializers keep new instances non-null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class AppNotificationUnscheduleTeleconsultation
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        public long? AppointmentId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = string.Empty;

        public string CustomField { get; set; } = string.Empty;
    }
}
