/*
 * Errors for listing organic unit specialties: an unknown failure or an invalid organization.
 */
namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnitSpecialties
{
    public enum ListOrganicUnitSpecialtiesQueryErrorCode
    {
        unknown_error,

        invalid_organization
    }
}
