
namespace SeldeZo.Application.Services.Configuration.Hemodialysis.Query.ListDialysisShifts
{
    public enum ListDialysisShiftsQueryErrorCode
    {
        unknown_error,
        /// <summary>
        /// Has the value 1, while unknown_error above it is 0 and the enum's default.
        /// </summary>
        invalid_organization
    }
}
