/*
 * Errors for listing organic units: an unknown failure or an invalid organization.
 */
namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnits
{
    public enum ListOrganicUnitsQueryErrorCode
    {
        unknown_error,
        invalid_organization
    }
}
