using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    /// <summary>
    /// Query for one day's reports, keyed by pairing code.
    /// </summary>
    public class ReportsByDate
    {
        /// <summary>
        /// Required, pairingCode of Associado patient as Patient Id param.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; }

        /// <summary>
        /// Date to list reports.
        /// </summary>
        public DateTime ReportDate { get; set; }
    }
}
