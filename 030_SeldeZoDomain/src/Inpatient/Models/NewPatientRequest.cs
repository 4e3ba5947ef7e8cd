/*
 * Fixes the camelCase JSON name of each member of a new patient request sent in a notification;
 * the patient is nested under patientInfo as a NotificationNewPatientRequestPatientInfo object.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Domain.Inpatient.Models
{
    /// <summary>
    /// Patient request carried by a new patient request notification.
    /// </summary>
    public class NewPatientRequest
    {
        [JsonProperty("requestId")]
        public int RequestId { get; set; }

        [JsonProperty("bedDescription")]
        public string BedDescription { get; set; }

        [JsonProperty("requestDescription")]
        public string RequestDescription { get; set; }

        /// <summary>
        /// Json.NET writes DateTime values by default as ISO 8601 strings.
        /// </summary>
        [JsonProperty("requestStartTime")]
        public DateTime RequestStartTime { get; set; }

        [JsonProperty("maximumRequestCompletionTime")]
        public DateTime MaximumRequestCompletionTime { get; set; }

        [JsonProperty("requestAssigned")]
        public bool RequestAssigned { get; set; }

        [JsonProperty("patientInfo")]
        public NotificationNewPatientRequestPatientInfo PatientInfo { get; set; }
    }
}
