/*
 * Holds the data for a notification that a patient report was created. All four properties are
 * Required.Always, so Json.NET rejects a null PairingCode or PatientName when writing and a
 * missing field when reading.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// NotificationCreatePatientReport Notification.
    /// </summary>
    public class NotificationCreatePatientReport
    {
        /// <summary>
        /// Report Id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ReportId { get; set; }

        /// <summary>
        /// Report Date.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// The Pairing Code
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; }

        /// <summary>
        /// Patient Name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; }

        /// <summary>
        /// This is the only constructor, so Json.NET deserializes through it, pairing parameters
        /// with properties by name.
        /// </summary>
        public NotificationCreatePatientReport(int reportId, DateTime reportDate, string pairingCode, string patientName)
        {
            ReportId = reportId;
            ReportDate = reportDate;
            PairingCode = pairingCode;
            PatientName = patientName;
        }
    }
}
