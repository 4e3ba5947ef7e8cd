/*
 * Request to update a user's Active Directory configurations: a required user id and a required
 * list that holds at least one UpdateActiveDirectoryConfiguration.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class UpdateUserActiveDirectory
    {
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }
        [JsonProperty(Required = Required.Always), MinLength(1)]
        public List<UpdateActiveDirectoryConfiguration> ActiveDirectoryConfigurations { get; set; }

    }
}
