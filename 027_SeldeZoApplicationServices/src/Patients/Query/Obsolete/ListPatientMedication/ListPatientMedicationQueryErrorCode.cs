/*
 * Obsolete medication listing failure codes for an invalid or an inaccessible patient.
 */
namespace SeldeZo.Application.Services.Patients.Query.Obsolete.ListPatientMedication
{
    public enum ListPatientMedicationQueryErrorCode
    {
        invalid_patient,
        inaccessible_patient
    }
}
