namespace SeldeZo.Contracts.V2.Models.Shared.OrganizationLists
{
    using System.ComponentModel;

    /// <summary>
    /// Organic unit errors
    /// </summary>
    public enum ListOrganicUnitErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Organization doesn't exist or is inaccessible
        /// </summary>
        [Description("Organization doesn't exist or is inaccessible")]
        invalid_organization,
    }
}
