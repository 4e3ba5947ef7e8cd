namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Pair Family Member Error Code
    /// </summary>
    public enum PairFamilyMemberErrorCode
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid pairing code
        /// </summary>
        [Description("Invalid pairing code")]
        invalid_pairing_code,

        /// <summary>
        /// User device not found
        /// </summary>
        [Description("User device not found")]
        user_device_not_found,

        /// <summary>
        /// Unable to pair app user
        /// </summary>
        [Description("Unable to pair app user")]
        pairing_error,

        /// <summary>
        /// Unable to register app user
        /// </summary>
        [Description("Unable to register app user")]
        register_error,
    }
}
