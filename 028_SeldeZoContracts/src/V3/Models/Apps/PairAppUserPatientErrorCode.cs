namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Pair App User and Patient error code
    /// </summary>
    public enum PairAppUserPatientErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid patient
        /// </summary>
        [Description("Patient doesn't exist")]
        invalid_patient,

        /// <summary>
        /// Invalid app user
        /// </summary>
        [Description("App user doesn't exist")]
        invalid_app_user,

        /// <summary>
        /// Invalid device
        /// </summary>
        [Description("Device doesn't exist")]
        invalid_device,

        /// <summary>
        /// Patient already paired
        /// </summary>
        [Description("Patient is already paired")]
        patient_already_paired,

        /// <summary>
        /// Unauthorized access
        /// </summary>
        [Description("Unauthorized access")]
        unauthorized_access,
    }
}
