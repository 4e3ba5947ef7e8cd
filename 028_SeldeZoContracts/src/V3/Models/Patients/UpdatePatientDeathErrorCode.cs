using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum UpdatePatientDeathErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid pathology
        /// </summary>
        [Description("Health problem doesn't exist")]
        invalid_pathology,

        /// <summary>
        /// Invalid patient
        /// </summary>
        [Description("Patient doesn't exist or is inaccessible")]
        invalid_patient,

        /// <summary>
        /// Invalid date of death
        /// </summary>
        [Description("Invalid date of death")]
        invalid_date_of_death,

        /// <summary>
        /// Invalid null date of death
        /// </summary>
        [Description("Date of death must be provided if a cause of death is filled")]
        invalid_null_date_of_death,

        /// <summary>
        /// Invalid null pathology
        /// </summary>
        [Description("Pathology that caused the patient's death must be provided if a date of death is filled")]
        invalid_null_pathology,

        /// <summary>
        /// Date of death condition not valid
        /// </summary>
        [Description("Date of death must be after patient's birth date")]
        date_of_death_before_or_equal_to_birth_date,

        /// <summary>
        /// Patient is alive
        /// </summary>
        [Description("Cannot revert deceased status because patient is alive")]
        patient_is_alive,
    }
}
