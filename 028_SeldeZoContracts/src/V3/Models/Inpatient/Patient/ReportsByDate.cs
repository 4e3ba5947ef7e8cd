/*
 * PairingCode is required but ReportDate is not, so omitting the date yields DateTime.MinValue.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using Newtonsoft.Json;
    using System;

    public class ReportsByDate
    {
        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; }

        public DateTime ReportDate { get; set; }
    }
}
