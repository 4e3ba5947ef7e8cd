/*
 * Ways adding an app version can fail; duplicated_version covers a version that already exists,
 * and unknown_error is 0.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum AddVersionErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("App doesn't exist")]
        invalid_app,

        [Description("App version exists")]
        duplicated_version,
    }
}
