/*
 * Removes profiles from a user as a MediatR command, while keeping at least one profile on the
 * user. The validator allows the command only when the acting user in InsertUser has access to the
 * target user. The handler loads the user and reports every requested profile id the user does not
 * hold. It refuses any removal that would leave no profile. Otherwise it removes the profiles,
 * stages the update and commits the unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using FluentValidation;
using MediatR;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.HealthProfessional.Command.RemoveUserProfiles
{
    public class RemoveUserProfilesCommand : IRequest<ServiceResponse>
    {
        public RemoveUserProfilesCommand(long userId, List<int> profileIds, long insertUser)
        {
            UserId = userId;
            ProfileIds = profileIds;
            InsertUser = insertUser;
        }
        public long UserId { get; set; }
        public List<int> ProfileIds { get; set; }
        public long InsertUser { get; set; }
    }

    public class RemoveUserProfilesCommandHandler : IRequestHandler<RemoveUserProfilesCommand, ServiceResponse>
    {
        private readonly IUsersRepository usersRepository;
        private readonly IUnitOfWork unitOfWork;
        public RemoveUserProfilesCommandHandler(IUsersRepository usersRepository,
            IUnitOfWork unitOfWork)
        {
            this.usersRepository = usersRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(RemoveUserProfilesCommand request, CancellationToken cancellationToken)
        {
            var user = await usersRepository.GetByIdAsync(request.UserId);
            // Unknown ids are all collected first, so one error lists every profile the user does
            // not hold.
            var invalidProfileIds = new List<int>();
            foreach (var profileId in request.ProfileIds)
            {
                if(!user.UserProfileIds.Contains(profileId))
                {
                    invalidProfileIds.Add(profileId);
                }
            }

            if (invalidProfileIds.Any())
            {
                return ServiceResponse.Error(new ServiceErrorDetail(RemoveUserProfilesCommandErrorCode.invalid_profile, invalidProfileIds.Select(x => x.ToString()).ToArray()));
            }

            // Every requested id is already known to be on the user, so this count test stands in
            // for "nothing would be left"; e.g. a user with 2 profiles asking to remove 2 is
            // refused. Duplicates count twice, so asking to remove [5, 5] from profiles 5 and 6 is
            // also refused.
            if (user.UserProfileIds.Count <= request.ProfileIds.Count)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(RemoveUserProfilesCommandErrorCode.at_least_one_profile_is_required));
            }

            // Runs only after both checks pass, so a refused request leaves the user untouched.
            user.RemoveProfiles(request.ProfileIds);

            // Staged with the acting user's id, then committed through the unit of work.
            await usersRepository.UpdateAsync(user, request.InsertUser);
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }

    public class RemoveUserProfilesCommandValidator : AbstractValidator<RemoveUserProfilesCommand>
    {
        public RemoveUserProfilesCommandValidator(IUserPermissionService userPermissionService)
        {
            // Passes only when InsertUser has access to UserId, and otherwise reports this
            // command's invalid_user code.
            RuleFor(x => x.UserId).MustAsync(async (request, userId, cancellation) =>
            {
                return await userPermissionService.UserHasAccessToUserAsync(request.InsertUser, userId);
            }).WithErrorCode(RemoveUserProfilesCommandErrorCode.invalid_user.ToString());
        }
    }
}
