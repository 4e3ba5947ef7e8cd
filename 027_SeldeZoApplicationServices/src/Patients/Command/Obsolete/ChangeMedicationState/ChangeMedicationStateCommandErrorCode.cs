/*
 * Medication state failure codes in the Obsolete namespace; the enum of the same name under
 * Prescription.Medication has different members.
 */
namespace SeldeZo.Application.Services.Patients.Command.Obsolete.ChangeMedicationState
{
    public enum ChangeMedicationStateCommandErrorCode
    {
        invalid_medication,
        inaccessible_patient,
        invalid_medication_state
    }
}
