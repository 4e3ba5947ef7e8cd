/*
 * Request naming a user by its long id and the Active Directory links to remove; the id list must
 * hold at least one entry.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class RemoveUserActiveDirectory
    {
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }

        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public List<int> ActiveDirectoryIds { get; set; }
    }
}
