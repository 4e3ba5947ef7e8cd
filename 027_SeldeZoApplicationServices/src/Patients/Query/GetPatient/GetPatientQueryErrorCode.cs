/*
 * Failure codes for getting a patient, keeping an invalid patient apart from an inaccessible one.
 */
namespace SeldeZo.Application.Services.Patients.Query.GetPatient
{
    public enum GetPatientQueryErrorCode
    {
        unknown_error,
        invalid_patient,
        inaccessible_patient
    }
}
