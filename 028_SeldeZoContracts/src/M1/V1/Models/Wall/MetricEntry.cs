/*
 * A metric list for the wall, in which each entry ties a patient id to an optional field name. The
 * Entries list itself is required.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Wall
{
    public class MetricEntry
    {
        public string FieldName { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
    }

    public class MetricList
    {
        [JsonProperty(Required = Required.Always)]
        public System.Collections.Generic.List<MetricEntry> Entries { get; set; }
    }
}
