namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// In-Patient Professional Error Code
    /// </summary>
    public enum InPatientProfessionalErrorCode
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid inpatient area
        /// </summary>
        [Description("Invalid inpatient area")]
        invalid_inpatient_area,

        /// <summary>
        /// Invalid language
        /// </summary>
        [Description("Invalid language")]
        invalid_language,
    }
}
