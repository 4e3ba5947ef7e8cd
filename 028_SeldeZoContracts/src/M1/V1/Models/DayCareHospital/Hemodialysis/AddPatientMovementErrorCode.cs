/*
 * Errors for recording a patient movement in a hemodialysis episode, numbered 0 to 19 in
 * declaration order. Most members end in _error but the last four do not, so the suffix cannot be
 * used to recognise members.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public enum AddPatientMovementErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Organization name unit is required")]
        required_organization_unit_error,

        [Description("Last treatment session date is required")]
        required_last_treatment_session_error,

        [Description("The date from last treatment session must be less than current today")]
        invalid_last_treatment_session_error,

        [Description("Inpatient episode start date is required")]
        required_inpatient_episode_start_date_error,

        [Description("Transplat date is required")]
        required_transplat_date_error,

        [Description("Inpatient episode discharge date is required")]
        required_inpatient_episode_discharge_date_error,

        [Description("Treatment start date is required")]
        required_treatment_start_date_error,

        [Description("Expected return date is required")]
        required_expected_return_date_error,

        /// <summary>
        /// The death-related codes cover a missing date (9), a date not before today (10), a
        /// missing cause identifier (11) or description (12) and, further down, a date before birth
        /// (16).
        /// </summary>
        [Description("Death date is required")]
        required_death_date_error,

        [Description("The decease date must be less the current today")]
        invalid_death_date_error,

        [Description("The death cause identifier is required")]
        required_death_cause_identifier_error,

        [Description("The death cause description is missing")]
        required_death_cause_description_error,

        /// <summary>
        /// invalid_clinical_episode_error (13) and invalid_clinical_episode (17) share the message
        /// Invalid clinical episode, so only the member or its number distinguishes them.
        /// </summary>
        [Description("Invalid clinical episode")]
        invalid_clinical_episode_error,

        [Description("Invalid death cause")]
        invalid_cause_of_death_error,

        [Description("Invalid or non existent movement type for organization ")]
        invalid_organization_movement_type_error,

        [Description("Date of death before to birth date")]
        date_of_death_before_to_birth_date,

        [Description("Invalid clinical episode")]
        invalid_clinical_episode,

        [Description("No available station")]
        no_available_station,

        /// <summary>
        /// invalid_date is a catch-all whose message names several date fields at once, unlike the
        /// field-specific required and invalid codes above it.
        /// </summary>
        [Description("Invalid date, please confirm the value in one of this fields: 'Date of last treatment session', 'Treatement begin date', 'Transplant date', 'death date'")]
        invalid_date
    }
}
