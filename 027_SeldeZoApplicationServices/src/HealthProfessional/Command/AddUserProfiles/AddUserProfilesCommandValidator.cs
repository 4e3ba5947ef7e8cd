/*
 * Declares the async checks for AddUserProfilesCommand: every profile id must exist, and the
 * acting user must have access to the target user, with each failing rule reporting its own error
 * code.
 */
using FluentValidation;
using SeldeZo.Domain.Shared.Common;
using System.Threading;

namespace SeldeZo.Application.Services.HealthProfessional.Command.AddUserProfiles
{
    public class AddUserProfilesCommandValidator : AbstractValidator<AddUserProfilesCommand>
    {
        public AddUserProfilesCommandValidator(IValidationOfExistenceService validationOfExistenceService, IUserPermissionService userPermissionService)
        {
            // RuleForEach runs the existence check once per id, so a list with two unknown ids
            // produces two invalid_profile failures.
            RuleForEach(x => x.ProfileIds)
                .MustAsync(async (int userProfileId, CancellationToken cancellation) =>
                {
                    return await validationOfExistenceService.UserProfileExistsAsync(userProfileId);
                })
                .WithErrorCode(AddUserProfilesCommandErrorCode.invalid_profile.ToString());

            // This overload receives the whole request, so InsertUser can be checked against
            // UserId.
            RuleFor(x => x.UserId)
                .MustAsync(async (AddUserProfilesCommand request, long userId, CancellationToken cancellation) =>
                {
                    return await userPermissionService.UserHasAccessToUserAsync(request.InsertUser, userId);
                })
                .WithErrorCode(AddUserProfilesCommandErrorCode.invalid_user.ToString());
        }
    }
}
