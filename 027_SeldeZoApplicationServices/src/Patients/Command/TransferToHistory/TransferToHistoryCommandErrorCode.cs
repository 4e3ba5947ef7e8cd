/*
 * Failure codes for transferring a patient to history; unknown_error is the default.
 */
namespace SeldeZo.Application.Services.Patients.Command.TransferToHistory
{
    public enum TransferToHistoryCommandErrorCode
    {
        unknown_error,
        invalid_patient
    }
}
