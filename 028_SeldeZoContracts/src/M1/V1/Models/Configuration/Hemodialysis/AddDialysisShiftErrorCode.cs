/*
 * Errors for adding a dialysis shift, numbered 0 to 5 in declaration order. invalid_start_end_time
 * covers a start later than the end, and invalid_treatment_days covers a null or empty day list.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum AddDialysisShiftErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid organization")]
        invalid_organization,

        [Description("Invalid name")]
        invalid_name,

        [Description("Name already exists")]
        name_already_exists,

        [Description("Start time is posterior to end time")]
        invalid_start_end_time,

        [Description("TreatmentDays is null or empty")]
        invalid_treatment_days
    }
}
