/*
 * Medication scheduling failure codes in the Obsolete namespace, for the medication or an
 * inaccessible patient.
 */
namespace SeldeZo.Application.Services.Patients.Command.Obsolete.ScheduleMedication
{
    public enum ScheduleMedicationCommandErrorCode
    {
        invalid_medication,
        inaccessible_patient
    }
}
