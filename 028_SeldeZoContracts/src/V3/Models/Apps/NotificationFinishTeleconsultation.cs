/*
 * Holds the data for a notification that a teleconsultation has finished. The required properties
 * are get-only, so only the constructor can set them, and Json.NET therefore has to rebuild the
 * object through it. CustomField and AppointmentId keep setters and stay optional.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a finish teleconsultation request notification.
    /// </summary>
    public class NotificationFinishTeleconsultation
    {
        /// <summary>
        /// Teleconsultation identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; }

        /// <summary>
        /// Teleconsultation Date.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime TeleconsultationDate { get; }

        /// <summary>
        /// Required like its neighbours: a null DoctorName makes serialization throw.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string DoctorName { get; }

        /// <summary>
        /// Patient Name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; }

        /// <summary>
        /// Specialty name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; }

        /// <summary>
        /// Survey URL
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string SurveyUrl { get; }

        /// <summary>
        /// Patient identifier (e.g. Health Card Number).
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; }

        /// <summary>
        /// Not marked required, so it may be null or absent in the JSON.
        /// </summary>
        public string CustomField { get; set; }

        public long? AppointmentId { get; set; }

        /// <summary>
        /// Assigns every property from its arguments in one pass. Parameter names must match
        /// property names, because a get-only property whose parameter Json.NET cannot match stays
        /// at its default after deserialization.
        /// </summary>
        public NotificationFinishTeleconsultation(int teleconsultationId, DateTime teleconsultationDate, string doctorName, string patientName, string specialtyName, string surveyUrl, string patientIdentifier, string customField, long? appointmentId)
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
    }
}
