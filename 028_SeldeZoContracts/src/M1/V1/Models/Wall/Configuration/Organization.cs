/*
 * An organization and the wall configurations it offers. Newtonsoft.Json rejects input that omits
 * any of the three members or sets one of them to null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.Configuration
{
    public class Organization
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<WallConfiguration> WallConfigurations { get; set; }
    }
}
