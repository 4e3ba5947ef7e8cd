/*
 * Report payload of a create patient report notification, with explicit camelCase JSON names.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Domain.Inpatient.Models
{
    public class NotificationCreatePatientReport
    {
        [JsonProperty("reportId")]
        public int ReportId { get; set; }

        [JsonProperty("reportDate")]
        public DateTime ReportDate { get; set; }

        [JsonProperty("pairingCode")]
        public string PairingCode { get; set; }

        [JsonProperty("patientName")]
        public string PatientName { get; set; }

        /// <summary>
        /// Returns a report whose strings are empty rather than null, so they serialize as "";
        /// ReportId stays 0 and ReportDate stays DateTime.MinValue until the caller sets them.
        /// </summary>
        public static NotificationCreatePatientReport Create()
        {
            return new NotificationCreatePatientReport
            {
                PairingCode = string.Empty, PatientName = string.Empty
            };
        }
    }
}
