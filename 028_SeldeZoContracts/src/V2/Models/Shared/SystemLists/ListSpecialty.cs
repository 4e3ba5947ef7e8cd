/*
 * Specialty list entry with an int id and a name, both required during deserialization.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Shared.SystemLists
{
    public class ListSpecialty
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
