/*
 * A named section keyed by a Guid, which Sector lists, and both members are required.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.Configuration
{
    public class Section
    {
        [JsonProperty(Required = Required.Always)]
        public Guid Pk { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
