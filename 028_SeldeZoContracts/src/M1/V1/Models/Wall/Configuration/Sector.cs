/*
 * A named sector keyed by a Guid, together with its Sections. All three members are required,
 * though an empty Sections list still passes the check.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Wall.Configuration
{
    public class Sector
    {
        [JsonProperty(Required = Required.Always)]
        public Guid Pk { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
        [JsonProperty(Required = Required.Always)]
        public List<Section> Sections { get; set; }
    }
}
