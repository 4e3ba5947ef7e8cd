/*
 * Request to remove profiles from a user. Both members are required, and DataAnnotations
 * validation accepts one or two ids in ProfileIds.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class RemoveUserProfiles
    {
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }
        [JsonProperty(Required = Required.Always), MinLength(1), MaxLength(2)]
        public List<int> ProfileIds { get; set; }
    }
}
