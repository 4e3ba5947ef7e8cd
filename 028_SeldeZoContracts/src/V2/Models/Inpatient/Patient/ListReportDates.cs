/*
 * Dates that have reports, held in one required list that may be empty but never null.
 */
namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    public class ListReportDates
    {
        [JsonProperty(Required = Required.Always)]
        public List<DateTime> ReportDates { get; set; }
    }
}
