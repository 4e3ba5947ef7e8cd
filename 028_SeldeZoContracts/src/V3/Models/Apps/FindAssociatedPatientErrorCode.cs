namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Find associated patient error code
    /// </summary>
    public enum FindAssociatedPatientErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// App user doesn't exist
        /// </summary>
        [Description("App user doesn't exist")]
        invalid_app_user,

        /// <summary>
        /// Patient doesn't exist or is inaccessible
        /// </summary>
        [Description("Patient doesn't exist or is inaccessible")]
        associated_patient_not_found,

        /// <summary>
        /// Multiple patients found
        /// </summary>
        [Description("Patient is not yet paired and multiple patients that can be associated to the app user were found ")]
        found_multiple_possible_patients,

        /// <summary>
        /// Unauthorized access to patient record
        /// </summary>
        [Description("Unauthorized access")]
        unauthorized_access,
    }
}
