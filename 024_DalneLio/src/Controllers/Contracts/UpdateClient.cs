/*
 * Request body for changing a client. Every property except the new secret is marked
 * Required.Always.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DalneLio.Controllers.Contracts
{
    public class UpdateClient
    {
        [JsonProperty(Required = Required.Always)]
        public string ClientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DisplayName { get; set; }

        /// <summary>
        /// May be left out or null, because it has no Required setting.
        /// </summary>
        public string NewSecret { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<GrantType> GrantTypes { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<string> Scopes { get; set; }
    }
}
