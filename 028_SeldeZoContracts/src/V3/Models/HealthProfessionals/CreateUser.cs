/*
 * Request body for creating a user for a person referenced by PersonId, with an account relation,
 * one to three profile ids and an optional Active Directory link. The nested
 * CreateUserAccountRelation is required, while CreateActiveDirectoryConfiguration may be omitted.
 * When CreateActiveDirectoryConfiguration is sent, its Username and ActiveDirectoryId must be
 * present.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class CreateUser
    {
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }

        [StringLength(maximumLength: 80)]
        [JsonProperty(Required = Required.Always)]
        public string Username { get; set; }

        /// <summary>
        /// Must be 1 to 50 characters: MinLength rejects the empty string that StringLength alone
        /// would accept.
        /// </summary>
        [StringLength(maximumLength: 50), MinLength(1)]
        [JsonProperty(Required = Required.Always)]
        public string Password { get; set; }

        [JsonProperty(Required = Required.Always)]
        public CreateUserAccountRelation UserAccountRelation { get; set; }

        [MaxLength(3), MinLength(1)]
        [JsonProperty(Required = Required.Always)]
        public List<int> UserProfileIds { get; set; }

        public CreateActiveDirectoryConfiguration ActiveDirectoryConfiguration { get; set; }
    }

    public class CreateActiveDirectoryConfiguration
    {
        [StringLength(60)]
        public string SID { get; set; }

        [StringLength(500)]
        public string LDAP { get; set; }

        [JsonProperty(Required = Required.Always)]
        [StringLength(maximumLength: 100)]
        public string Username { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ActiveDirectoryId { get; set; }
    }

    public class CreateUserAccountRelation
    {
        [JsonProperty(Required = Required.Always)]
        public bool IsMainAccount { get; set; }

        /// <summary>
        /// Nullable, so it may be left out; nothing in these classes ties its presence to
        /// IsMainAccount.
        /// </summary>
        public long? MainAccountId { get; set; }
    }
}
