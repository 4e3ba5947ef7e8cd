/*
 * Report entry in which every member is a required key. The author id and name, the date and the
 * HasAttachment flag must all appear in the JSON, even when the flag is false.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    using System;
    using Newtonsoft.Json;

    public class ListReportsByDate
    {
        [JsonProperty(Required = Required.Always)]
        public int ReportId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Report { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime ReportDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PersonName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool HasAttachment { get; set; }
    }
}
