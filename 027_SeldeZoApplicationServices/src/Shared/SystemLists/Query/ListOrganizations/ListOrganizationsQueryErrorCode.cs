/*
 * Errors for listing organizations: an unknown failure or invalid user organization access.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.ListOrganizations
{
    public enum ListOrganizationsQueryErrorCode
    {
        unknown_error,

        invalid_user_organizations_access,
    }
}
