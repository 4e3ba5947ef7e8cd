
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Command.RemoveDialysisShift
{
    public enum RemoveDialysisShiftCommandErrorCode
    {
        unknown_error,
        invalid_dialysis_shift,
        /// <summary>
        /// Has the value 2, so the in-use case is kept apart from an unknown shift at 1.
        /// </summary>
        stations_still_assigned
    }
}
