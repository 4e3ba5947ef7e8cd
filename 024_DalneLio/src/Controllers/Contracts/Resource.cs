/*
 * One resource name with the names of the scopes that list it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DalneLio.Controllers.Contracts
{
    public class Resource
    {
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<string> Scopes { get; set; }
    }
}
