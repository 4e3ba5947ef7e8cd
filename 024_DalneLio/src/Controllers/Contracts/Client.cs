/*
 * Shape of a client returned by the API, with no secret. Each property is marked Required.Always,
 * so Newtonsoft.Json deserialization fails when any of them is missing or null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DalneLio.Controllers.Contracts
{
    public class Client
    {
        [JsonProperty(Required = Required.Always)]
        public string ClientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DisplayName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<GrantType> GrantTypes { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<string> Scopes { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<string> Resources { get; set; }
    }
}
