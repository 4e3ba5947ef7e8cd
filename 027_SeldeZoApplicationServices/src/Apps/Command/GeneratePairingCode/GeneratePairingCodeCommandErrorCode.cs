/*
 * Error codes for generating a pairing code, from patient lookup and contact checks to message
 * sending and attempt limits.
 */
namespace SeldeZo.Application.Services.Apps.Command.GeneratePairingCode
{
    public enum GeneratePairingCodeCommandErrorCode
    {
        unknown_error, 
        invalid_patient, 
        found_multiple_patients, 
        patient_contact_mismatch,
        send_message_error,
        exceeded_request_code_attempts,
        invalid_application,
        invalid_patient_identifier
    }
}
