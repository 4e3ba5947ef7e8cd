/*
 * Medication state failure codes that check the app user, the medication and the medication state.
 */
namespace SeldeZo.Application.Services.Prescription.Medication.Command.ChangeMedicationState
{
    public enum ChangeMedicationStateCommandErrorCode
    {
        invalid_app_user,
        invalid_medication,
        invalid_medication_state
    }
}
