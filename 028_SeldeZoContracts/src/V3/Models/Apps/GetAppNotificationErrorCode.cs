namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Get app notifications error code
    /// </summary>
    public enum GetAppNotificationErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Teleconsultation not found
        /// </summary>
        [Description("Teleconsultation doesn't exist")]
        teleconsultation_not_found,

        /// <summary>
        /// Device doesn't exists
        /// </summary>
        [Description("Device doesn't exist")]
        device_not_found,

        /// <summary>
        /// The caller sees the Description text, while the member name stays the wire value.
        /// Rewording the description is harmless, but renaming the member changes the contract.
        /// </summary>
        [Description("App user isn't paired")]
        patient_not_found,
    }
}
