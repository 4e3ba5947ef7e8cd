/*
 * Errors for listing counties: an unknown failure or an invalid district code.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListCounties
{
    public enum ListCountiesQueryErrorCode
    {
        unknown_error,
        invalid_district_code
    }
}
