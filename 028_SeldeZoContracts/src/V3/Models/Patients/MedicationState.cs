using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates medication state.
    /// </summary>
    public enum MedicationState
    {
        /// <summary>
        /// Medication added
        /// </summary>
        [Description("Medication added by doctor")]
        ADDED,

        /// <summary>
        /// Medication started
        /// </summary>
        [Description("Patient scheduled the medication")]
        STARTED,

        /// <summary>
        /// Medication paused
        /// </summary>
        [Description("Patient paused the medication")]
        PAUSED,

        /// <summary>
        /// Medication finished
        /// </summary>
        [Description("Patient finished the medication")]
        FINISHED,

        /// <summary>
        /// Medication canceled
        /// </summary>
        [Description("Patient canceled the medication")]
        CANCELLED
    }
}
