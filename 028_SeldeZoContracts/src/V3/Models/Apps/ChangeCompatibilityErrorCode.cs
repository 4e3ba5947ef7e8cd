namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Change app compatibility error code
    /// </summary>
    public enum ChangeCompatibilityErrorCode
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
        /// App version doesn't exist
        /// </summary>
        [Description("App version doesn't exist")]
        invalid_version
    }
}
