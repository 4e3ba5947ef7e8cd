/*
 * Error codes for adding an app version. Because unknown_error is 0, an unset value of this enum
 * reads as unknown_error.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {
    
    public enum AddVersionErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("App doesn't exist")]
        invalid_app = 1,

        [Description("App version exists")]
        duplicated_version = 2,
    }
}
