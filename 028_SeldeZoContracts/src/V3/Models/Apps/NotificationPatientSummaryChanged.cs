/*
 * Notification payload telling an app that a patient summary changed, built in one step through
 * its constructor.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    public class NotificationPatientSummaryChanged
    {
        /// <summary>
        /// Private setters fix these two values after construction. Newtonsoft.Json can still fill
        /// them from JSON, because it uses the sole parameterized constructor and matches its
        /// parameters by name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; private set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; private set; }

        public string CustomField { get; set; }

        public long? AppointmentId { get; set; }

        public NotificationPatientSummaryChanged(int teleconsultationId, string patientIdentifier, string customField, long? appointmentId)
        {
            this.TeleconsultationId = teleconsultationId;
            this.PatientIdentifier = patientIdentifier;
            this.CustomField = customField;
            this.AppointmentId = appointmentId;
        }
    }
}
