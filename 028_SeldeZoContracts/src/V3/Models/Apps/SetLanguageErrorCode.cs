namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Set Language Error Code
    /// </summary>
    public enum SetLanguageErrorCode
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Inpatient area doesn't exist
        /// </summary>
        [Description("Invalid inpatient area id")]
        invalid_inpatient_area,

        /// <summary>
        /// Invalid language
        /// </summary>
        [Description("Invalid pairing code")]
        invalid_language,
    }
}
