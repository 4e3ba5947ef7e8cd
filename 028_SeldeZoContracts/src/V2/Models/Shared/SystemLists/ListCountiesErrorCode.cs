namespace SeldeZo.Contracts.V2.Models.Shared.SystemLists
{
    using System.ComponentModel;

    /// <summary>
    /// List counties errors
    /// </summary>
    public enum ListCountiesErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// District is invalid
        /// </summary>
        [Description("District is invalid")]
        invalid_district_code,
    }
}
