/*
 * Holds the data for a notification that a teleconsultation finished, as a flat Newtonsoft.Json
 * payload with fixed camelCase keys. The constructor copies each argument into its property
 * unchanged, and Create returns a placeholder.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Domain.Apps.Models
{
    public class NotificationFinishTeleconsultation
    {
        /// <summary>
        /// Each JsonProperty attribute lets Newtonsoft.Json fill its private setter when
        /// deserializing, and the attribute names, not the C# names, set the JSON keys.
        /// </summary>
        [JsonProperty("teleconsultationId")]
        public int TeleconsultationId { get; private set; }

        [JsonProperty("teleconsultationDate")]
        public DateTime TeleconsultationDate { get; private set; }

        [JsonProperty("doctorName")]
        public string DoctorName { get; private set; }

        [JsonProperty("patientName")]
        public string PatientName { get; private set; }

        [JsonProperty("specialtyName")]
        public string SpecialtyName { get; private set; }

        [JsonProperty("surveyUrl")]
        public string SurveyUrl { get; private set; }

        [JsonProperty("patientIdentifier")]
        public string PatientIdentifier { get; private set; }

        [JsonProperty("customField")]
        public string CustomField { get; private set; }

        /// <summary>
        /// Nullable, and the constructor stores null as given.
        /// </summary>
        [JsonProperty("appointmentId")]
        public long? AppointmentId { get; private set; }

        /// <summary>
        /// Being private, it leaves code outside the class only the public constructor, which takes
        /// every value.
        /// </summary>
        private NotificationFinishTeleconsultation() { }
        
        public NotificationFinishTeleconsultation(int teleconsultationId, DateTime teleconsultationDate,
            string doctorName, string patientName, string specialtyName, string surveyUrl,
            string patientIdentifier, string customField, long? appointmentId)
        {
            TeleconsultationId = teleconsultationId;
            TeleconsultationDate = teleconsultationDate;
            DoctorName = doctorName;
            PatientName = patientName;
            SpecialtyName = specialtyName;
            SurveyUrl = surveyUrl;
            PatientIdentifier = patientIdentifier;
            CustomField = customField;
            AppointmentId = appointmentId;
        }

        /// <summary>
        /// Gives a sample: id 0, strings empty, DateTime.MinValue.
        /// </summary>
        public static NotificationFinishTeleconsultation Create()
        {
            // CustomField and AppointmentId are passed as null rather than as empty values.
            return new NotificationFinishTeleconsultation(0, default, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, null, null);
        }
    }
}
