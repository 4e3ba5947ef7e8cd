using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum PatientHistoryTransferDetailsErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid patient
        /// </summary>
        [Description("Patient doesn't exist or is inaccessible")]
        invalid_patient,

        /// <summary>
        /// Patient not in history
        /// </summary>
        [Description("Patient is not in the history")]
        patient_not_in_history,
    }
}
