/*
 * Failures ending the current occupation. The first three codes match the date changes, plus
 * state_not_found at 3 for a missing professional state.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory
{
    public enum EndCurrentOccupationErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Patient doesn't exists")]
        patient_not_found,
        [Description("Patient without health care services")]
        patient_without_health_care_services,
        [Description("Professional state doesn't exists")]
        state_not_found
    }
}
