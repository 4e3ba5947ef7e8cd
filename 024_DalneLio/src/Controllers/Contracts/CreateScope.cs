/*
 * Request body for a new scope: its name and a set of resource names. The set removes duplicates,
 * and at least one name is required.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace DalneLio.Controllers.Contracts
{
    public class CreateScope
    {
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public HashSet<string> Resources { get; set; }
    }
}
