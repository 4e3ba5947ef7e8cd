/*
 * Bed row for the bed-list success response. Id, the numeric Code and Name are all required keys.
 */
namespace SeldeZo.Contracts.V3.Models.Inpatient.Nursing
{
    using Newtonsoft.Json;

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
