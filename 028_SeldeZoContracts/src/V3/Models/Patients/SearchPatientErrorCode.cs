using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum SearchPatientErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Filter fields empty
        /// </summary>
        [Description("Filter fields have not been filled")]
        filter_fields_empty,
    }
}
