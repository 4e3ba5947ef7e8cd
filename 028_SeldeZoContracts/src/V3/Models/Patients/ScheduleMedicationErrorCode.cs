using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum ScheduleMedicationErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid medication code
        /// </summary>
        [Description("Medication doesn't exist")]
        invalid_medication,

        /// <summary>
        /// InaccessiblePatient
        /// </summary>
        [Description("Patient is inaccessible")]
        inaccessible_patient,
    }
}
