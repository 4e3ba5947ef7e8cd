/*
 * Request body that replaces a scope's name and resources. The set drops duplicate names and must
 * hold at least one.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace DalneLio.Controllers.Contracts
{
    public class UpdateScope
    {
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public HashSet<string> Resources { get; set; }
    }
}
