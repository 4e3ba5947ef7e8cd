/*
 * Read models for a user account. GetUser carries the ids, the username, the profile ids and a
 * list of Active Directory links. GetUserAccountRelation describes the main and secondary
 * accounts. The user Id is a long while PersonId stays an int, and each Active Directory link
 * carries its own Id.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V3.Models.HealthProfessionals
{
    public class GetUser
    {
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [StringLength(maximumLength: 80)]
        [JsonProperty(Required = Required.Always)]
        public string Username { get; set; }

        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public GetUserAccountRelation UserAccountRelation { get; set; }

        public List<int> UserProfileIds { get; set; }

        public List<GetUserActiveDirectoryConfiguration> UserActiveDirectoryConfiguration { get; set; }
    }

    public class GetUserAccountRelation
    {
        [JsonProperty(Required = Required.Always)]
        public bool IsMainAccount { get; set; }

        /// <summary>
        /// Required and non-nullable here, whereas CreateUserAccountRelation allows it to be null.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long MainAccountId { get; set; }

        public List<long> SecondaryAccountsIds { get; set; }
    }

    public class GetUserActiveDirectoryConfiguration
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [StringLength(60)]
        public string SID { get; set; }

        [StringLength(500)]
        public string LDAP { get; set; }

        /// <summary>
        /// Optional on reads, though CreateActiveDirectoryConfiguration requires a username.
        /// </summary>
        [StringLength(100)]
        public string Username { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ActiveDirectoryId { get; set; }
    }
}
