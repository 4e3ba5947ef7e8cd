/*
 * Failure codes for reading a patient's health plans; unknown_error is the default.
 */
namespace SeldeZo.Application.Services.Patients.Query.GetPatientHealthPlans
{
    public enum GetPatientHealthPlansQueryErrorCode
    {
        unknown_error,
        invalid_patient
    }
}
