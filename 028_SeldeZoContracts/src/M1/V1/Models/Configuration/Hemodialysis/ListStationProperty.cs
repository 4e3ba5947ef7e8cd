/*
 * Holds one station property row; Id, Name and OrganizationId are all Required.Always, so a null
 * Name fails while an empty one passes.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class ListStationProperty
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }
    }
}
