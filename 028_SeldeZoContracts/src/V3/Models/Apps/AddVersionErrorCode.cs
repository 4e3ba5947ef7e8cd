namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Add version error code
    /// </summary>
    public enum AddVersionErrorCode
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
        invalid_app,

        /// <summary>
        /// App version exists
        /// </summary>
        [Description("App version exists")]
        duplicated_version
    }
}
