using API.Responses;
using Newtonsoft.Json;


namespace SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Partner organization listing row. Id is a string here, while it is an int in
    /// PartnerOrganizationIdentifier and UpdatePartnerOrganization.
    /// </summary>
    public class ListPartnerOrganizations
    {
        /// <summary>
        /// Id of PartnerOrganization
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Id { get; set; }

        /// <summary>
        /// Code of PartnerOrganization
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        /// <summary>
        /// name of PartnerOrganization
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
}
