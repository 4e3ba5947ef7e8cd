/*
 * Validates an operating rooms request by asking the permission service whether the request's user
 * may access the organization id. Otherwise the rule fails with the invalid_organization code of
 * the operating rooms error enum.
 */
using FluentValidation;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOperatingRooms
{
    public class ListOperatingRoomsValidator : AbstractValidator<ListOperatingRoomsQuery>
    {
        public ListOperatingRoomsValidator(IUserPermissionService userPermissionService)
        {
            RuleFor(x => x.OrganizationId)
                .MustAsync(async (request, organizationId, cancellation) =>
                {
                    return await userPermissionService.UserHasAccessToOrganizationAsync(request.UserId, organizationId);
                })
                .WithErrorCode(ListOperatingRoomsQueryErrorCode.invalid_organization.ToString());
        }
    }
}
