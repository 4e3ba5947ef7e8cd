/*
 * Request body for creating a client, including its secret. Every property is marked
 * Required.Always, so Newtonsoft.Json rejects a body that omits one or sets it to null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DalneLio.Controllers.Contracts
{
    public class CreateClient
    {
        [JsonProperty(Required = Required.Always)]
        public string ClientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Secret { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DisplayName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<GrantType> GrantTypes { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<string> Scopes { get; set; }
    }
}
