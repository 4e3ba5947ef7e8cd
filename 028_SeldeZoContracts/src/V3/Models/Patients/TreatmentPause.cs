/*
 * Interval whose start is required while its end may be null or absent.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Patients
{

    public class TreatmentPause
    {
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        public DateTime? EndDateTime { get; set; }
    }
}
