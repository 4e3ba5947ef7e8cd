/*
 * A specialty list entry; Json.NET requires both its id and name.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Shared.SystemLists {
    using Newtonsoft.Json;

    public class ListSpecialty {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
