/*
 * Request to remove Active Directory configurations from a user. Newtonsoft requires both the user
 * id and the id list, and the list must hold at least one id.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class RemoveUserActiveDirectory
    {
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }
        [JsonProperty(Required = Required.Always), MinLength(1)]
        public List<int> ActiveDirectoryIds { get; set; }
    }
}
