using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    /// <summary>
    /// Response row for one report. Every property uses Required.Always, so deserializing a row
    /// without any of them throws instead of falling back to a default.
    /// </summary>
    public class ListReportsByDate
    {
        /// <summary>
        /// ReportId
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Int64 ReportId { get; set; }

        /// <summary>
        /// Title of the report
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Report { get; set; }

        /// <summary>
        /// Date of the report
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime ReportDate { get; set; }

        /// <summary>
        /// PersonId
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }

        /// <summary>
        /// Person that beared the report
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public String PersonName { get; set; }

        /// <summary>
        /// Indicates if report has attachments
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool HasAttachment { get; set; }

    }
}
