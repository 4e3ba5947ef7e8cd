/*
 * Request body for creating a login user for an existing person. It carries an account relation,
 * one to three profile ids and an optional directory configuration shaped like
 * AddActiveDirectoryConfiguration.
 */
namespace SeldeZo.Contracts.Public.V1.Models.HealthProfessionals
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Newtonsoft.Json;
        

    public class CreateUser
    {
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        [StringLength(80)]
        public string Username { get; set; }
        
        /// <summary>
        /// Validation requires 1 to 50 characters, so an empty string fails MinLength; a missing or
        /// null value fails deserialization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(50)]
        [MinLength(1)]
        public string Password { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public CreateUserAccountRelation UserAccountRelation { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        [MaxLength(3)]
        [MinLength(1)]
        public List<int> UserProfileIds { get; set; }
        /// <summary>
        /// Optional and single, unlike the list accepted by AddUserActiveDirectory.
        /// </summary>
        public CreateActiveDirectoryConfiguration ActiveDirectoryConfiguration { get; set; }
    }
    
    public class CreateActiveDirectoryConfiguration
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

    public class CreateUserAccountRelation
    {  
        [JsonProperty(Required = Required.Always)]
        public bool IsMainAccount { get; set; }
        /// <summary>
        /// Nullable and not required; no attribute ties its presence to IsMainAccount.
        /// </summary>
        public long? MainAccountId { get; set; }
    }
}
