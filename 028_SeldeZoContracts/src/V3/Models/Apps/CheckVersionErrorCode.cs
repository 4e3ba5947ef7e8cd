namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Check app version error code
    /// </summary>
    public enum CheckVersionErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// App doesn't exist
        /// </summary>
        [Description("App doesn't exist")]
        invalid_application,

        /// <summary>
        /// App version doesn't exist
        /// </summary>
        [Description("App version doesn't exist")]
        invalid_version
    }
}
