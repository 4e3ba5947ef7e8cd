/*
 * Validates ListOrganicUnitsQuery by asking the user permission service, asynchronously, whether
 * the query's user may access the requested organization; a refusal fails validation with the
 * invalid_organization error code.
 */
using FluentValidation;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnits;
public class ListOrganicUnitsValidator : AbstractValidator<ListOrganicUnitsQuery>
{
    public ListOrganicUnitsValidator(IUserPermissionService userPermissionService)
    {
        RuleFor(x => x.OrganizationId).MustAsync(async (request, organizationId, cancellation) =>
        {
            return await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, organizationId);
        }).WithErrorCode(ListOrganicUnitsQueryErrorCode.invalid_organization.ToString());
    }
}
