/*
 * Lists the patient query failures: unknown_error is 0 and invalid_patient is 1.
 */
namespace SeldeZo.Application.Services.Handy.Query.GetPatient
{
    public enum GetPatientQueryErrorCode
    {
        unknown_error,
        invalid_patient
    }
}
