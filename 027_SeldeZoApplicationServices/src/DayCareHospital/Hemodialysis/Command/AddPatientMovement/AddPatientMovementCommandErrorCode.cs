/*
 * Lists the validation failures for adding a hemodialysis patient movement: required dates and
 * fields, death date and cause checks, clinical episode and movement type lookups, and station
 * availability.
 */
namespace SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Command.AddPatientMovement
{
    public enum AddPatientMovementCommandErrorCode
    {
        /// <summary>
        /// There is no unknown_error member, so this first member is 0 and also the enum's default
        /// value.
        /// </summary>
        required_organization_unit_error,
        required_last_treatment_session_error,
        invalid_last_treatment_session_error,
        required_inpatient_episode_start_date_error,
        required_transplat_date_error,
        required_inpatient_episode_discharge_date_error,
        required_treatment_start_date_error,
        required_expected_return_date_error,
        required_death_date_error,
        invalid_death_date_error,
        required_death_cause_identifier_error,
        required_death_cause_description_error,
        /// <summary>
        /// This is a different value from invalid_clinical_episode further down (12 versus 16), so
        /// code that compares against either one must use the member the handler actually returns.
        /// </summary>
        invalid_clinical_episode_error,
        invalid_cause_of_death_error,
        invalid_organization_movement_type_error,
        /// <summary>
        /// Has the value 15, for a death date earlier than the birth date, apart from
        /// invalid_death_date at 9.
        /// </summary>
        date_of_death_before_to_birth_date,
        invalid_clinical_episode,
        no_available_station,
        invalid_date
    }
}
