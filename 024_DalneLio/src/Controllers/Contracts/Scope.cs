/*
 * One scope name with the resource names stored on it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DalneLio.Controllers.Contracts
{
    public class Scope
    {
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public List<string> Resources { get; set; }
    }
}
