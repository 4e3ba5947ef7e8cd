/*
 * Country lookup entry whose code and name must both be present and non-null in JSON.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Shared.SystemLists
{
    public class Country
    {
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
