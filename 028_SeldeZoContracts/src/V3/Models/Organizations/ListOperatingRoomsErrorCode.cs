using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum ListOperatingRoomsErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid organization
        /// </summary>
        [Description("Organization doesn't exist or is inaccessible")]
        invalid_organization,
    }
}
