namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Gets app's agreement error code
    /// </summary>
    public enum GetAgreementErrorCode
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
        /// Agreement not found
        /// </summary>
        [Description("Agreement not found")]
        agreement_not_found
    }
}
