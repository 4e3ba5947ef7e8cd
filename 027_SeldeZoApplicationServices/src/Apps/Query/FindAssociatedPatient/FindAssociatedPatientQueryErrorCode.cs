/*
 * Error codes for finding an associated patient, including when several possible patients match.
 */
namespace SeldeZo.Application.Services.Apps.Query.FindAssociatedPatient
{
    public enum FindAssociatedPatientQueryErrorCode
    {
        unknown_error,
        invalid_app_user,
        associated_patient_not_found,
        found_multiple_possible_patients,
        unauthorized_access
    }
}
