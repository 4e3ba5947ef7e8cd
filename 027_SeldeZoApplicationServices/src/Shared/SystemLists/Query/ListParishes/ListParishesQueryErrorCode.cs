/*
 * Errors for listing parishes: an unknown failure or an invalid county code.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListParishes
{
    public enum ListParishesQueryErrorCode
    {
        unknown_error,
        invalid_county_code
    }
}
