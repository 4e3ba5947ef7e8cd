/*
 * Failure codes for removing a patient from history, including a patient who is not in it.
 */
namespace SeldeZo.Application.Services.Patients.Command.RemoveFromHistory
{
    public enum RemoveFromHistoryCommandErrorCode
    {
        unknown_error,
        invalid_patient,
        patient_not_in_history
    }
}
