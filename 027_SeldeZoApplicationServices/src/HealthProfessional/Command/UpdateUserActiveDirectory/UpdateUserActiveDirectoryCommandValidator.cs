/*
 * Rejects an Active Directory update unless the permission service, asked asynchronously with the
 * requesting InsertUser and the target UserId, reports that the one may access the other; a
 * rejection carries the invalid_user error code.
 */
using FluentValidation;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdateUserActiveDirectory
{
    public class UpdateUserActiveDirectoryCommandValidator : AbstractValidator<UpdateUserActiveDirectoryCommand>
    {
        public UpdateUserActiveDirectoryCommandValidator(IUserPermissionService userPermissionService)
        {
            RuleFor(x => x.UserId)
                .MustAsync(async (request, userId, cancellation) =>
                    await userPermissionService.UserHasAccessToUserAsync(request.InsertUser, userId)
                )
                .WithErrorCode(UpdateUserActiveDirectoryCommandErrorCode.invalid_user.ToString());

        }
    }
}
