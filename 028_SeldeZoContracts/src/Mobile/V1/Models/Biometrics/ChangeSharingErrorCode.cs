/*
 * Only unknown_error (0) is defined, so this enum has no specific failure cases.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Biometrics {
    
    public enum ChangeSharingErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0
    }
}
