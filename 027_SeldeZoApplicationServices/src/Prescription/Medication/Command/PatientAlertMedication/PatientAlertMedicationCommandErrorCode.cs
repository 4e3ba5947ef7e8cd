/*
 * Single failure code for a medication alert, raised for an invalid medication.
 */
namespace SeldeZo.Application.Services.Prescription.Medication.Command.PatientAlertMedication
{
    public enum PatientAlertMedicationCommandErrorCode
    {
        invalid_medication
    }
}
