/*
 * Holds a Newtonsoft.Json payload for an appointment alert: its id, the patient identifier and a
 * custom field, copied in as given by the constructor.
 */
using Newtonsoft.Json;

namespace SeldeZo.Domain.Apps.Models
{
    public class NotificationSchedulingAppointmentAlert
    {
        /// <summary>
        /// Non-nullable, so every alert carries an appointment id, 0 when none is supplied.
        /// </summary>
        [JsonProperty("appointmentId")]
        public long AppointmentId { get; private set; }

        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; private set; }

        [JsonProperty("customField")]
        public string CustomField { get; private set; }

        private NotificationSchedulingAppointmentAlert() { }
        
        /// <summary>
        /// The arguments run appointmentId, customField, then patientIdentifier.
        /// </summary>
        public NotificationSchedulingAppointmentAlert(long appointmentId, string customField, string patientIdentifier)
        {
            AppointmentId = appointmentId;
            CustomField = customField;
            PatientIdentifier = patientIdentifier;
        }

        /// <summary>
        /// Returns a sample: id 0, an empty patient identifier.
        /// </summary>
        public static NotificationSchedulingAppointmentAlert Create()
        {
            // CustomField is left null rather than empty.
            return new NotificationSchedulingAppointmentAlert(0, null, string.Empty);
        }
    }
}
