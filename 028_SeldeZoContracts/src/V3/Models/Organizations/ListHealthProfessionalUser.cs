using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    /// <summary>
    /// Login account of a health professional, linking a person and organization to a username; Id
    /// is a long while PersonId is an int, so the two keys are not interchangeable.
    /// </summary>
    public class ListHealthProfessionalUser
    {
        /// <summary>
        /// This unique key uniquely identifes a user.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }

        /// <summary>
        /// This unique key uniquely identifes an organization.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        /// <summary>
        /// <para>This attribute specifies the name of the user (for authentication).</para>
        /// <para>Maximum length is 80.</para>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [StringLength(80)]
        public string Username { get; set; }

        /// <summary>
        /// This unique key uniquely identifes an user.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }

        /// <summary>
        /// This is the user relation between main account or secondary account.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public ListHealthProfessionalUserAccountRelation UserAccountRelation { get; set; }

        /// <summary>
        /// <para>This attribute allows the identification of user profiles.</para>
        /// </summary>
        public List<int> UserProfileIds { get; set; }

        /// <summary>
        /// <para>This attribute allows the identification of user active directory configurations.</para>
        /// </summary>
        public List<ListHealthProfessionalUserActiveDirectoryConfiguration> UserActiveDirectoryConfiguration { get; set; }
    }
}
