using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Object that represents the add partner organization contract.
    /// </summary>
    public class AddPartnerOrganization
    {
        /// <summary>
        /// BackofficePartnerOrganization code.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [Required(AllowEmptyStrings = false)]
        public string Code { get; set; }

        /// <summary>
        /// BackofficePartnerOrganization name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [Required(AllowEmptyStrings = false)]
        public string Name { get; set; }
    }
}
