namespace SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations
{
    using System.ComponentModel;

    /// <summary>
    /// Update partner organization error code
    /// </summary>
    public enum UpdatePartnerOrganizationErrorCode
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

        /// <summary>
        /// Invalid partner organization code
        /// </summary>
        [Description("Partner organization code cannot be empty")]
        empty_code,

        /// <summary>
        /// Invalid partner organization name
        /// </summary>
        [Description("Partner organization name cannot be empty")]
        empty_name,
    }
}
