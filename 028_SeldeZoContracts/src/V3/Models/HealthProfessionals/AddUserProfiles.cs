/*
 * Request body assigning profile ids to a user. Under validation, ProfileIds must hold one to
 * three entries, and duplicates such as [2, 2] still pass the count check.
 */
namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class AddUserProfiles
    {
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }

        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        [MaxLength(3)]
        public List<int> ProfileIds { get; set; }
    }
}
