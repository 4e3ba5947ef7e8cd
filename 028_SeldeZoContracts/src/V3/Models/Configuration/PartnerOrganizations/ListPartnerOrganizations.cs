using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Object that represents the list of partnerOrganizations contract.
    /// </summary>
    public class ListPartnerOrganizations
    {
        /// <summary>
        /// BackofficePartnerOrganization identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Id { get; set; }

        /// <summary>
        /// BackofficePartnerOrganization code.
        /// </summary>
        [JsonProperty(Required = Required.Always)]

        public string Code { get; set; }

        /// <summary>
        /// BackofficePartnerOrganization name.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
