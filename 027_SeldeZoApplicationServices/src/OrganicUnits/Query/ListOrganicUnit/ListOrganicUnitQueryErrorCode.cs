/*
 * Failure codes for listing organic units; unknown_error is 0 and the default.
 */
namespace SeldeZo.Application.Services.OrganicUnits.Query.ListOrganicUnit
{
    public enum ListOrganicUnitQueryErrorCode
    {
        unknown_error,
        invalid_organization_id
    }
}
