namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// List app version compatibilities error code
    /// </summary>
    public enum ListCompatibilitiesErrorCode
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
    }
}
