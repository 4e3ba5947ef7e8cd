/*
 * Failures of a version check; the member here is invalid_application, not invalid_app as in the
 * sibling enums.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum CheckVersionErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("App doesn't exist")]
        invalid_application,

        [Description("App version doesn't exist")]
        invalid_version
    }
}
