using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    /// <summary>
    /// Directory login settings for a user; only Id and ActiveDirectoryId are required, so SID,
    /// LDAP and Username may be absent, each capped by its StringLength.
    /// </summary>
    public class ListHealthProfessionalUserActiveDirectoryConfiguration
    {
        /// <summary>
        /// This unique key uniquely identifes a user active directory configuration.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// <para>This attribute specifies the active directory SID.</para>
        /// <para>Maximum length is 60.</para>
        /// </summary>
        [StringLength(60)]
        public string SID { get; set; }

        /// <summary>
        /// <para>This attribute specifies the active directory LDAP.</para>
        /// <para>Maximum length is 500.</para>
        /// </summary>
        [StringLength(500)]
        public string LDAP { get; set; }

        /// <summary>
        /// <para>This attribute specifies the active directory username.</para>
        /// <para>Maximum length is 100.</para>
        /// </summary>
        [StringLength(100)]
        public string Username { get; set; }

        /// <summary>
        /// <para>This attribute allows the identification of the Active Directory (AD) service that supports authentication through a user's PC in the network, at the facility.</para>
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ActiveDirectoryId { get; set; }
    }
}
