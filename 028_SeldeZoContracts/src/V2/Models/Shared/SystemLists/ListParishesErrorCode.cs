namespace SeldeZo.Contracts.V2.Models.Shared.SystemLists
{
    using System.ComponentModel;

    /// <summary>
    /// List parishes errors
    /// </summary>
    public enum ListParishesErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// County is invalid
        /// </summary>
        [Description("County is invalid")]
        invalid_county_code,
    }
}
