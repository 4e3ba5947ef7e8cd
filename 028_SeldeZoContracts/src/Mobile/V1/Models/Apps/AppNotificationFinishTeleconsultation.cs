/*
 * Newtonsoft.Json contract for the finished-teleconsultation notice. Every property except
 * AppointmentId and CustomField is Required.Always, so deserializing a payload that omits any of
 * them or sends null throws.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// Notice sent when a teleconsultation ends, including the survey link for the patient.
    /// </summary>
    public class AppNotificationFinishTeleconsultation
    {
        [JsonProperty(Required = Required.Always)]
        public int TeleconsultationId { get; set; }

        /// <summary>
        /// The String.Empty initializers only help objects built in code; a missing or null value
        /// on the wire still fails the Required.Always check.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string DoctorName { get; set; } = String.Empty;

        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; } = String.Empty;

        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; set; } = String.Empty;

        [JsonProperty(Required = Required.Always)]
        public DateTime TeleconsultationDate { get; set; }

        /// <summary>
        /// Null when no appointment is linked.
        /// </summary>
        public Int64? AppointmentId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string SurveyUrl { get; set; } = String.Empty;

        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; } = String.Empty;

        /// <summary>
        /// When absent on the wire, CustomField keeps its empty-string default.
        /// </summary>
        public string CustomField { get; set; } = String.Empty;
    }
}
