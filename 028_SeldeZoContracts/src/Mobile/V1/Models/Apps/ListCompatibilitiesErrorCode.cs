/*
 * Two codes: unknown_error, which is 0 and the default, and invalid_app at 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {

    public enum ListCompatibilitiesErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("App doesn't exist")]
        invalid_app = 1
    }
}
