/*
 * Codes for a version check. A missing application is 1 and a missing version is 2; unknown_error
 * (0) is the default.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {

    public enum CheckVersionErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Application doesn't exist")]
        invalid_application = 1,

        [Description("Application version doesn't exist")]
        invalid_version = 2,
    }
}
