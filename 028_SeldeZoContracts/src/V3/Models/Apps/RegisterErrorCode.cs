namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Register error code
    /// </summary>
    public enum RegisterErrorCode
    {
        /// <summary>
        /// Unknown
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// App user cannot access data from other app user
        /// </summary>
        [Description("App user cannot access data from other app user")]
        unauthorized_app_user,

        /// <summary>
        /// App not found
        /// </summary>
        [Description("Application doesn't exist")]
        invalid_application,

        /// <summary>
        /// AppUserIdentifierType not found
        /// </summary>
        [Description("AppUser Identifier Type doesn't exist")]
        invalid_appuseridentifiertype,
    }
}
