/*
 * Holds a small Newtonsoft.Json payload saying a patient summary changed for a teleconsultation:
 * its id, the patient identifier, a custom field and an optional appointment id, all copied in as
 * given.
 */
using Newtonsoft.Json;

namespace SeldeZo.Domain.Apps.Models
{
    public class NotificationPatientSummaryChanged
    {
        [JsonProperty("teleconsultationId")]
        public int TeleconsultationId { get; private set; }

        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; private set; }

        [JsonProperty("customField")]
        public string CustomField { get; private set; }

        [JsonProperty("appointmentId")]
        public long? AppointmentId { get; private set; }

        private NotificationPatientSummaryChanged() { }
        
        /// <summary>
        /// Here patientIdentifier comes before customField, the reverse of NotificationMissCheckIn,
        /// so positional arguments must follow this order.
        /// </summary>
        public NotificationPatientSummaryChanged(int teleconsultationId, string patientIdentifier, string customField,
            long? appointmentId)
        {
            TeleconsultationId = teleconsultationId;
            PatientIdentifier = patientIdentifier;
            CustomField = customField;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Sample with id 0, an empty patient identifier and null AppointmentId.
        /// </summary>
        public static NotificationPatientSummaryChanged Create()
        {
            // CustomField is passed as null, not empty.
            return new NotificationPatientSummaryChanged(0, string.Empty, null, null);
        }
    }
}
