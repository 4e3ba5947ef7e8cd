/*
 * Error codes for the V2 obsolete pairing code command; the V3 and current enums share this type
 * name, so only the namespace tells them apart.
 */
namespace SeldeZo.Application.Services.Apps.Command.Obsolete.GeneratePairingCode.V2
{
    public enum GeneratePairingCodeCommandErrorCode
    {
        unknown_error,
        invalid_appuser,
        invalid_patient,
        invalid_device,
        invalid_pairing,
        send_message_error,
        missing_patient_contact,
        exceeded_request_code_attempts, 
        unauthorized_access 
    }
}
