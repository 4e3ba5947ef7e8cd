/*
 * Codes for a compatibility change. invalid_version (2) separates a missing version from a missing
 * app (1); unknown_error is the default.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {

    public enum ChangeCompatibilityErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("App doesn't exist")]
        invalid_app = 1,

        [Description("App version doesn't exist")]
        invalid_version = 2,
    }
}
