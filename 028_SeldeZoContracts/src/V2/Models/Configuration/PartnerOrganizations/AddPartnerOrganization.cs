/*
 * Payload for creating a partner organization from a code and a name.
 */
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Newtonsoft demands both keys with non-null values, and the Required attribute also rejects
    /// empty or whitespace-only strings when annotations are validated.
    /// </summary>
    public class AddPartnerOrganization
    {
        /// <summary>
        /// PartnerOrganization code
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; }

        /// <summary>
        /// PartnerOrganization name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; }
    }
}
