namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Pair an entity with an app user error code
    /// </summary>
    public enum PairErrorCode
    {
        /// <summary>
        /// Something unexpected occurred
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid entity
        /// </summary>
        [Description("Entity doesn't exist")]
        invalid_entity,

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
        /// Entity already paired
        /// </summary>
        [Description("Entity is already paired")]
        already_paired,

        /// <summary>
        /// Unauthorized access
        /// </summary>
        [Description("Unauthorized access")]
        unauthorized_access,
    }
}
