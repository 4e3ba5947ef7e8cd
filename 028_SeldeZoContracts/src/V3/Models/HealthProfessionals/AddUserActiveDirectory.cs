/*
 * Request body linking a numeric user id to a non-empty list of configuration entries. Newtonsoft
 * rejects a body that lacks the required keys, while the length and count limits apply only when
 * DataAnnotations validation runs on the bound object.
 */
namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;
    public class AddUserActiveDirectory
    {
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }

        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public List<AddActiveDirectoryConfiguration> ActiveDirectoryConfiguration { get; set; }
    }

    public class AddActiveDirectoryConfiguration
    {
        /// <summary>
        /// StringLength checks only the upper bound, so a null or omitted value passes.
        /// </summary>
        [StringLength(60)]
        public string SID { get; set; }

        [StringLength(500)]
        public string LDAP { get; set; }

        [StringLength(100)]
        [JsonProperty(Required = Required.Always)]
        public string Username { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ActiveDirectoryId { get; set; }
    }
}
