/*
 * Failure codes 0 to 7 for generating a pairing code, each with a Description. They cover patient
 * lookup (none found, several found, contact mismatch, invalid identifier), message delivery, too
 * many code requests, and an invalid application.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps {

    public enum GeneratePairingCodeError {
        
        [Description("Something unexpected occurred")]
        unknown_error = 0,

        [Description("Couldn't find matching patient")]
        invalid_patient = 1,

        [Description("Found multiple patients")]
        found_multiple_patients = 2,

        [Description("Patient contact mismatch")]
        patient_contact_mismatch = 3,

        [Description("Error sending message")]
        send_message_error = 4,

        [Description("Exceeded number of authentication code request attempts")]
        exceeded_request_code_attempts = 5,

        [Description("Invalid application")]
        invalid_application = 6,

        [Description("Patient identifier is not valid")]
        invalid_patient_identifier = 7,
    }
}
