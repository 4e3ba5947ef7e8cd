using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum ChangeMedicationStateErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid medication
        /// </summary>
        [Description("Medication doesn't exist")]
        invalid_medication,

        /// <summary>
        /// Invalid medication state
        /// </summary>
        [Description("Medication state can't change to indicated state")]
        invalid_medication_state,
    }
}
