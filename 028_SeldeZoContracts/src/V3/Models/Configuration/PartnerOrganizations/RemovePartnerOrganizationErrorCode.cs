namespace SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations
{
    using System.ComponentModel;

    /// <summary>
    /// Remove partner organization system error
    /// </summary>
    public enum RemovePartnerOrganizationErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Unknown error")]
        unknown_error,

        /// <summary>
        /// Invalid partner organization
        /// </summary>
        [Description("Partner organization doesn't exist")]
        invalid_partner_organization,
    }
}
