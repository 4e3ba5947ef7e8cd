/*
 * Request body for creating a user account: a person id, credentials, an account relation, one to
 * three profile ids and an optional Active Directory configuration. Newtonsoft rejects JSON that
 * omits a Required.Always member or sends it as null. The length attributes are checked later by
 * DataAnnotations validation.
 */
using SeldeZo.Contracts.V2.Models.Shared;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class CreateUser
    {
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }
        [JsonProperty(Required = Required.Always), StringLength(80)]
        public string Username { get; set; }
        /// <summary>
        /// Password must be 1 to 50 characters. StringLength alone would accept an empty string, so
        /// MinLength(1) sets the lower bound.
        /// </summary>
        [JsonProperty(Required = Required.Always), StringLength(50), MinLength(1)]
        public string Password { get; set; }

        [JsonProperty(Required = Required.Always)]
        public CreateUserAccountRelation UserAccountRelation { get; set; }
        [MaxLength(3), MinLength(1), JsonProperty(Required = Required.Always)]
        public List<int> UserProfileIds { get; set; }
        public CreateActiveDirectoryConfiguration ActiveDirectoryConfiguration { get; set; }
    }

    public class CreateActiveDirectoryConfiguration
    {
        [StringLength(60)]
        public string SID { get; set; }
        [StringLength(500)]
        public string LDAP { get; set; }
        [JsonProperty(Required = Required.Always), StringLength(100)]
        public string Username { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int ActiveDirectoryId { get; set; }
    }

    /// <summary>
    /// IsMainAccount must be sent, while MainAccountId may be absent or null.
    /// </summary>
    public class CreateUserAccountRelation
    {
        [JsonProperty(Required = Required.Always)]
        public bool IsMainAccount { get; set; }
        public long? MainAccountId { get; set; }
    }

}
