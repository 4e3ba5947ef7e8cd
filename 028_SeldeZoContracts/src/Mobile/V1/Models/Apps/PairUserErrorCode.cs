/*
 * Uses the same device and app user type codes (1 and 2) as PairPatientWithPairingCodeErrorCode,
 * with no patient-related cases.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {

    public enum PairUserErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Device doesn't exist")]
        invalid_device  = 1,

        [Description("App user type is not allowed to perform this operation")]
        invalid_app_user_type = 2
    }
}
