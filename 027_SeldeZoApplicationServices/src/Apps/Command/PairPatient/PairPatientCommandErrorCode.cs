/*
 * Error codes for pairing a patient; there is no unknown_error, so invalid_patient is 0, the
 * default.
 */
namespace SeldeZo.Application.Services.Apps.Command.PairPatient
{
    public enum PairPatientCommandErrorCode
    {
        invalid_patient,
        invalid_device,
        invalid_app_user_type
    }
}
