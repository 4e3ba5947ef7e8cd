/*
 * Failures of fetching FAQs: unknown_error (0), a missing app, or no FAQs found.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{

    public enum GetFaqsErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("App doesn't exist")]
        invalid_app,

        [Description("FAQs not found")]
        faqs_not_found
    }
}
