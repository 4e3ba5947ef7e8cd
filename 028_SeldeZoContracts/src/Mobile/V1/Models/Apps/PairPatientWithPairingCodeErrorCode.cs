/*
 * Codes 0 to 6 for pairing with a code. invalid_patient, found_multiple_patients and
 * patient_contact_mismatch have the same names and Descriptions as in GeneratePairingCodeError,
 * but here they are 3, 4 and 5 rather than 1, 2 and 3, so a numeric cast between the two enums
 * changes their meaning.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {

    public enum PairPatientWithPairingCodeErrorCode {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Device doesn't exist")]
        invalid_device  = 1,

        [Description("App user type is not allowed to perform this operation")]
        invalid_app_user_type = 2,

        [Description("Couldn't find matching patient")]
        invalid_patient = 3,

        [Description("Found multiple patients")]
        found_multiple_patients = 4,

        [Description("Patient contact mismatch")]
        patient_contact_mismatch = 5,

        [Description("Failed pairing patient")]
        failed_pairing = 6,
    }
}
