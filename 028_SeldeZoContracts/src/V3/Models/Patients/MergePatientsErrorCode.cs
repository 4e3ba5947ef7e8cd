using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum MergePatientsErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Source patient doesn't exist
        /// </summary>
        [Description("Source patient doesn't exist")]
        invalid_source_patient,

        /// <summary>
        /// Target patient doesn't exist
        /// </summary>
        [Description("Target patient doesn't exist")]
        invalid_target_patient,

    }
}
