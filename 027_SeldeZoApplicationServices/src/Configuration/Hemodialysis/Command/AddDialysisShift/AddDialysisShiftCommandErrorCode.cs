
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.AddDialysisShift
{
    /// <summary>
    /// Members are numbered from 0 in declaration order, so unknown_error is 0 and
    /// invalid_treatment_days is 5; inserting a member shifts every value after it.
    /// </summary>
    public enum AddDialysisShiftCommandErrorCode
    {
        unknown_error,
        invalid_organization,
        invalid_name,
        name_already_exists,
        invalid_start_end_time,
        invalid_treatment_days
    }

}
