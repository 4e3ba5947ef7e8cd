namespace SeldeZo.Contracts.V3.Models.Apps
{
    using System.ComponentModel;

    /// <summary>
    /// Get faqs error code
    /// </summary>
    public enum GetFaqsErrorCode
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
        /// FAQs not found
        /// </summary>
        [Description("FAQs not found")]
        faqs_not_found,
    }
}
