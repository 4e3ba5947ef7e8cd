/*
 * Pairing fails on a missing patient (1), a missing device (2) or an app user type that is not
 * allowed (3). PairPatientWithPairingCodeErrorCode numbers the device and user-type cases 1 and 2
 * instead.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {
    
    public enum PairPatientErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Patient doesn't exist")]
        invalid_patient = 1,

        [Description("Device doesn't exist")]
        invalid_device  = 2,

        [Description("App user type is not allowed to perform this operation")]
        invalid_app_user_type = 3
    }
}
