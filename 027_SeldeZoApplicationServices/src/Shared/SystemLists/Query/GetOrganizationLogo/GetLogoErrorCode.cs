/*
 * Errors for fetching an organization logo: an unknown failure, an empty photo, or an inaccessible
 * organization.
 */
namespace SeldeZo.Application.Services.Shared.SystemLists.Query.GetOrganizationLogo
{
    public enum GetLogoErrorCode
    {
        unknown_error,

        empty_photo,

        inaccessible_organization_organization
    }
}
