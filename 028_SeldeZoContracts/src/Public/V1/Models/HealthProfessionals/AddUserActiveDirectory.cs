/*
 * Request body that attaches directory login configurations to an existing user; Newtonsoft
 * rejects JSON that omits, or sends null for, any Required.Always property, while the length
 * limits apply only when the object is validated.
 */
namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
        

    public class AddUserActiveDirectory
    {
        [JsonProperty(Required = Required.Always)]
        public long UserId { get; set; }
        
        /// <summary>
        /// MinLength(1) makes an empty list fail validation, so at least one configuration must be
        /// sent.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public List<AddActiveDirectoryConfiguration> ActiveDirectoryConfiguration { get; set; }
    }
    
    public class AddActiveDirectoryConfiguration
    {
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
