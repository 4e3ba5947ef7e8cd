/*
 * Failures of listing compatibilities: an unknown error (0) or a missing app.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V2.Models.Apps
{
    public enum ListCompatibilitiesErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("App doesn't exist")]
        invalid_app
    }
}
