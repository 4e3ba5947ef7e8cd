/*
 * Errors for listing health professionals: an unknown failure or an invalid organization.
 */
namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListHealthProfessionals
{
    public enum ListHealthProfessionalsQueryErrorCode
    {
        unknown_error,
        invalid_organization
    }
}
