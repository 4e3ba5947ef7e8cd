/*
 * Payload for a cancelled teleconsultation, which AppNotificationTeleconsultation reads from and
 * writes to JSON. The properties have private setters, so only the constructors or the JSON
 * serializer set them.
 */
using Newtonsoft.Json;

namespace SeldeZo.Domain.Apps.Models
{
    public class NotificationCancelledTeleconsultation
    {
        /// <summary>
        /// The JsonProperty attribute lets Json.NET assign this private setter during
        /// deserialization.
        /// </summary>
        [JsonProperty("teleconsultationId")]
        public int TeleconsultationId { get; private set; }

        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; private set; }

        [JsonProperty("customField")]
        public string CustomField { get; private set; }

        [JsonProperty("appointmentId")]
        public long? AppointmentId { get; private set; }

        /// <summary>
        /// Json.NET uses this constructor through
        /// ConstructorHandling.AllowNonPublicDefaultConstructor in AppNotificationTeleconsultation.
        /// </summary>
        private NotificationCancelledTeleconsultation()
        { }

        public NotificationCancelledTeleconsultation(int teleconsultationId, string customField, string patientIdentifier, long? appointmentId)
        {
            TeleconsultationId = teleconsultationId;
            CustomField = customField;
            PatientIdentifier = patientIdentifier;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Returns a sample with id 0, an empty patient identifier and null appointment.
        /// </summary>
        public static NotificationCancelledTeleconsultation Create()
        {
            // Arguments go in the order id, customField, patientIdentifier, appointment, so
            // customField ends up null.
            return new NotificationCancelledTeleconsultation(0, null, string.Empty, null);
        }
    }
}
