/*
 * Medication scheduling failure codes that check the medication and the app user.
 */
namespace SeldeZo.Application.Services.Prescription.Medication.Command.ScheduleMedication
{
    public enum ScheduleMedicationCommandErrorCode
    {
        invalid_medication,
        invalid_app_user
    }
}
