/*
 * Error codes for listing patients; invalid_organization is 0 and the default, unknown_error is 2.
 */
namespace SeldeZo.Application.Services.Wall.Query
{
    public enum ListPatientsQueryErrorCode
    {
        invalid_organization,
        invalid_sp,
        unknown_error,
    }

}
