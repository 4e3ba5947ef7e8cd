/*
 * Ways changing an app version's compatibility can fail, with separate codes for a missing app and
 * a missing version; unknown_error is 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum ChangeCompatibilityErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("App doesn't exist")]
        invalid_app,

        [Description("App version doesn't exist")]
        invalid_version,
    }
}
