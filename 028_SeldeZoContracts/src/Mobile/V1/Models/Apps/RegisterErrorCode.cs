/*
 * Two codes: unknown_error, which is 0 and the default, and invalid_application at 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {

    public enum RegisterErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Application doesn't exist")]
        invalid_application = 1
    }
}
