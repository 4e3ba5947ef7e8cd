/*
 * Payload that links one health professional, by UserId, to one or more active directory entries.
 * Newtonsoft rejects JSON that lacks UserId, the list, or any entry's Username or
 * ActiveDirectoryId. An empty list still parses, and only the MinLength(1) check of
 * data-annotation validation rejects it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class AddUserActiveDirectory
    {
        /// <summary>
        /// HealthProfessional identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }

        /// <summary>
        /// List of active directory configurations to associate with HealthProfessional
        /// </summary>   
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public List<AddActiveDirectoryConfiguration> ActiveDirectoryConfiguration { get; set; }
    }
    public class AddActiveDirectoryConfiguration
    {
        /// <summary>
        /// SID and LDAP are optional; a null value passes StringLength, which only caps the length.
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
