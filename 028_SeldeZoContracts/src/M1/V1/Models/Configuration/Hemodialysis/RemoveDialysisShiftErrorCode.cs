/*
 * Errors for removing a dialysis shift; stations_still_assigned (2) reports that removal is
 * blocked while any station still uses the shift.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public enum RemoveDialysisShiftErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,

        [Description("Invalid dialysis shift")]
        invalid_dialysis_shift,

        [Description("Dialysis shift is assigned to one or more stations")]
        stations_still_assigned
    }
}
