/*
 * Holds a small Newtonsoft.Json payload for a missed check-in: the teleconsultation id, patient
 * identifier, custom field and an optional appointment id, copied in unchanged by the constructor.
 */
using Newtonsoft.Json;

namespace SeldeZo.Domain.Apps.Models
{
    public class NotificationMissCheckIn
    {
        [JsonProperty("teleconsultationId")]
        public int TeleconsultationId { get; private set; }

        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; private set; }

        [JsonProperty("customField")]
        public string CustomField { get; private set; }

        [JsonProperty("appointmentId")]
        public long? AppointmentId { get; private set; }

        private NotificationMissCheckIn() { }
        
        /// <summary>
        /// Takes customField before patientIdentifier, the reverse of the property order, so
        /// callers passing these positionally must follow this order.
        /// </summary>
        public NotificationMissCheckIn(int teleconsultationId, string customField, string patientIdentifier,
            long? appointmentId)
        {
            TeleconsultationId = teleconsultationId;
            CustomField = customField;
            PatientIdentifier = patientIdentifier;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Sample with id 0 and an empty patient identifier.
        /// </summary>
        public static NotificationMissCheckIn Create()
        {
            // CustomField and AppointmentId are left null.
            return new NotificationMissCheckIn(0, null, string.Empty, null);
        }
    }
}
