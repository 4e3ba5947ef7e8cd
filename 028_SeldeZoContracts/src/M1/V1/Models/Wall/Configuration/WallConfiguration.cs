/*
 * The code and name of one wall configuration listed under an Organization, and both strings are
 * required and non-null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.Configuration
{
    public class WallConfiguration
    {
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
