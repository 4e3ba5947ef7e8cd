/*
 * Validates a health professionals list request. The organization id passes only when the
 * permission service confirms the request's user may access that organization, and a failure is
 * tagged with the invalid_organization error code.
 */
using FluentValidation;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListHealthProfessionals
{
    public class ListHealthProfessionalsValidator : AbstractValidator<ListHealthProfessionalsQuery>
    {
        public ListHealthProfessionalsValidator(IUserPermissionService userPermissionService)
        {
            RuleFor(x => x.OrganizationId)
                .MustAsync(async (request, organizationId, cancellation) =>
                {
                    return await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, organizationId);
                })
                .WithErrorCode(ListHealthProfessionalsQueryErrorCode.invalid_organization.ToString());
        }
    }
}
