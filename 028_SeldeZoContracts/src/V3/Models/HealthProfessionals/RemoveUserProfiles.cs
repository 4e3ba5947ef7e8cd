/*
 * Request removing profiles from a user; ProfileIds must hold one or two ids, so a list of three
 * fails validation.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class RemoveUserProfiles
    {
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }

        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        [MaxLength(2)]
        public List<int> ProfileIds { get; set; }
    }
}
