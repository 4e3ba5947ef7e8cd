/*
 * Failure codes for updating the deceased state, with separate codes for an invalid and a null
 * pathology, an invalid and a null death date, a death date on or before birth, and a patient
 * marked alive.
 */
namespace SeldeZo.Application.Services.Patients.Command.UpdateDeceasedState
{
    public enum UpdateDeceasedStateCommandErrorCode
    {
        unknown_error,
        invalid_pathology,
        invalid_patient,
        invalid_date_of_death,
        invalid_null_date_of_death,
        invalid_null_pathology,
        date_of_death_before_or_equal_to_birth_date,
        patient_is_alive
    }
}
