/*
 * Validates the request before it is handled. The inserting user must have access to the target
 * user, and every directory id must name an existing directory domain. Each failure carries its
 * own error code.
 */
using System.Linq;
using FluentValidation;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory
{
    public class AddUserActiveDirectoryCommandValidator : AbstractValidator<AddUserActiveDirectoryCommand>
    {
        public AddUserActiveDirectoryCommandValidator(
            IUserPermissionService userPermissionService,
            IValidationOfExistenceService validationOfExistenceService)
        {
            RuleFor(x => x.UserId)
                .MustAsync(async (request, userId, cancellation) =>
                    await userPermissionService.UserHasAccessToUserAsync(request.InsertUser, userId))
                .WithErrorCode(AddUserActiveDirectoryCommandErrorCode.invalid_user.ToString());

            // Each id is checked on its own, and failures are reported under the property name
            // ActiveDirectoryId instead of the projected expression.
            RuleForEach(x => x.ActiveDirectoryConfigurations.Select(x => x.ActiveDirectoryId))
                .MustAsync(async (activeDirectoryId, cancellation) => await validationOfExistenceService.ActiveDirectoryDomainExistsAsync(activeDirectoryId))
                .WithErrorCode(AddUserActiveDirectoryCommandErrorCode.invalid_active_directory.ToString())
                .OverridePropertyName("ActiveDirectoryId");
        }
    }
}
