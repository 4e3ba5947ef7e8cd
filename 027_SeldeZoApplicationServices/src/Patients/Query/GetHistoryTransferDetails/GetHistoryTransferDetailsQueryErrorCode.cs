/*
 * Failure codes for history transfer details, including a patient not in history.
 */
namespace SeldeZo.Application.Services.Patients.Query.GetHistoryTransferDetails
{
    public enum GetHistoryTransferDetailsQueryErrorCode
    {
        unknown_error,
        invalid_patient,
        patient_not_in_history
    }
}
