using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations
{
    /// <summary>
    /// Object that represents the PartnerOrganizationIdentifier
    /// </summary>
    public class PartnerOrganizationIdentifier
    {
        /// <summary>
        /// PartnerOrganizationIdentifier identifier
        /// </summary>
        public int Id { get; set; }
    }
}
