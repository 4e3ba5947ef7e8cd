using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum GetLogoErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Empty photo error code
        /// </summary>
        [Description("Organization doesn't have a logo")]
        empty_photo,

        /// <summary>
        /// InaccessibleOrganization
        /// </summary>
        [Description("Organization is inaccessible")]
        inaccessible_organization,
    }
}
