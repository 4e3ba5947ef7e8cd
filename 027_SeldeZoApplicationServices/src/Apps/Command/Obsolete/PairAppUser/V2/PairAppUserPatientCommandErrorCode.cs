/*
 * Error codes for the V2 obsolete command pairing an app user with a patient, including an invalid
 * pairing code.
 */
namespace SeldeZo.Application.Services.Apps.Command.Obsolete.PairAppUser.V2
{
    public enum PairAppUserPatientCommandErrorCode
    {
        unknown_error, 
        invalid_patient,
        invalid_app_user,
        invalid_device,
        invalid_pairing_code,
        patient_already_paired
    }
}
