namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Register Patient Error Code
    /// </summary>
    public enum RegisterPatientErrorCode
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Patient has not been paired
        /// </summary>
        [Description("Patient has not been paired")]
        invalid_patient,

        /// <summary>
        /// Patient is not hospitalized
        /// </summary>
        [Description("Patient is not hospitalized")]
        patient_is_not_hospitalized,
    }
}
