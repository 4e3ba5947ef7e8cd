/*
 * Error codes for listing metrics; invalid_organization is 0, so it is the default, not
 * unknown_error.
 */
namespace SeldeZo.Application.Services.Wall.Query
{
    public enum ListMetricsQueryErrorCode
    {
        invalid_organization,
        invalid_sp,
        unknown_error
    }
}
