/*
 * Error codes for the V3 obsolete pairing code command; exceeded_request_code_attempts is 4 here
 * but 7 in V2 and 5 in the current enum.
 */
namespace SeldeZo.Application.Services.Apps.Command.Obsolete.GeneratePairingCode.V3
{
    public enum GeneratePairingCodeCommandErrorCode
    {
        unknown_error,
        invalid_patient,
        send_message_error,
        missing_patient_contact,
        exceeded_request_code_attempts,
        invalid_application
    }
}
