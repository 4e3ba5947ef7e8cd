/*
 * Failure codes for fetching a local organization; unknown_error is value 0 and the default.
 */
namespace SeldeZo.Application.Services.LocalsOrganization.Query.GetLocalOrganization
{
    public enum GetLocalOrganizationQueryErrorCode
    {
        unknown_error,
        invalid_local_organization_id
    }
}
