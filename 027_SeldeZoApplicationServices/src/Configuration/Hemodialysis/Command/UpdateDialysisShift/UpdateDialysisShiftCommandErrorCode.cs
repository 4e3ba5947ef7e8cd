
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.UpdateDialysisShift
{
    /// <summary>
    /// dialysis_shift_in_use is last at 6 and has no match in the add command enum, which also
    /// holds invalid_organization at 1 where this enum holds invalid_dialysis_shift.
    /// </summary>
    public enum UpdateDialysisShiftCommandErrorCode
    {
        unknown_error,
        invalid_dialysis_shift,
        invalid_name,
        name_already_exists,
        invalid_start_end_time,
        invalid_treatment_days,
        dialysis_shift_in_use
    }
}
