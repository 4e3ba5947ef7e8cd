/*
 * One bed of an inpatient area; all three fields are required, and Code here is an int rather than
 * a string.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Inpatient.Nursing
{
    public class ListBedsByInpatientArea
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Code { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
