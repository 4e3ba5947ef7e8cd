/*
 * Error codes for pairing with a pairing code; the first three match PairPatientCommandErrorCode
 * in order and value, and the rest cover patient matching and pairing failure.
 */
namespace SeldeZo.Application.Services.Apps.Command.PairPatientWIthPairingCode
{
    public enum PairPatientWithPairingCodeCommandErrorCode
    {
        invalid_patient,
        invalid_device,
        invalid_app_user_type,
        found_multiple_patients,
        patient_contact_mismatch,
        failed_pairing
    }
}
