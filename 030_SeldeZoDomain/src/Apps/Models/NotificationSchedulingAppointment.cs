/*
 * Holds a Newtonsoft.Json payload about a scheduled appointment: its id, the patient identifier
 * and a custom field, copied in unchanged.
 */
using Newtonsoft.Json;

namespace SeldeZo.Domain.Apps.Models
{
    public class NotificationSchedulingAppointment
    {
        /// <summary>
        /// A plain long, so unlike the teleconsultation notifications this id is always present and
        /// defaults to 0.
        /// </summary>
        [JsonProperty("appointmentId")]
        public long AppointmentId { get; private set; }

        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; private set; }

        [JsonProperty("customField")]
        public string CustomField { get; private set; }

        private NotificationSchedulingAppointment() { }
        
        /// <summary>
        /// customField precedes patientIdentifier in the arguments.
        /// </summary>
        public NotificationSchedulingAppointment(long appointmentId, string customField, string patientIdentifier)
        {
            AppointmentId = appointmentId;
            CustomField = customField;
            PatientIdentifier = patientIdentifier;
        }

        /// <summary>
        /// Sample with AppointmentId 0 and an empty patient identifier.
        /// </summary>
        public static NotificationSchedulingAppointment Create()
        {
            // CustomField is passed as null.
            return new NotificationSchedulingAppointment(0, null, string.Empty);
        }
    }
}
