/*
 * Removes Active Directory configurations from an existing user as a MediatR command. The
 * validator lets the command through only when the permission service says the acting user in
 * InsertUser may access the target user. The handler loads the user and checks every requested id
 * against the user's configurations. If any id is unknown it returns an error listing them and
 * changes nothing. Otherwise it removes the configurations, stages the update through the
 * repository and commits the unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using FluentValidation;
using MediatR;
using SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.HealthProfessional.Command.RemoveUserActiveDirectory
{
    public class RemoveUserActiveDirectoryCommand : IRequest<ServiceResponse>
    {
        public RemoveUserActiveDirectoryCommand(long userId, List<int> activeDirectoryIds, long insertUser)
        {
            InsertUser = insertUser;
            UserId = userId;
            ActiveDirectoryIds = activeDirectoryIds;

        }
        public long InsertUser { get; set; }
        public long UserId { get; set; }
        public List<int> ActiveDirectoryIds { get; set; }
    }

    public class RemoveUserActiveDirectoryCommandHandler : IRequestHandler<RemoveUserActiveDirectoryCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IUsersRepository usersRepository;

        public RemoveUserActiveDirectoryCommandHandler(IUnitOfWork unitOfWork,
            IUsersRepository usersRepository)
        {
            this.unitOfWork = unitOfWork;
            this.usersRepository = usersRepository;
        }

        public async Task<ServiceResponse> Handle(RemoveUserActiveDirectoryCommand request, CancellationToken cancellationToken)
        {
            var user = await usersRepository.GetByIdAsync(request.UserId);
            
            // Every unknown id is gathered before returning, so the error names all of them, not
            // just the first; e.g. requesting 3 and 8 when the user only has 3 reports "8".
            var invalidActiveDirectoryIds = new List<int>();
            foreach(var activeDirectoryId in request.ActiveDirectoryIds)
            {
                if (!user.ActiveDirectoryConfiguration.Any(x=> x.ActiveDirectoryId == activeDirectoryId))
                {
                    invalidActiveDirectoryIds.Add(activeDirectoryId);
                }
                
            }
            if (invalidActiveDirectoryIds.Any())
            {
                // The unknown ids are turned into strings to form the error detail's arguments.
                return ServiceResponse.Error(new ServiceErrorDetail(RemoveUserActiveDirectoryCommandErrorCode.invalid_active_directory, invalidActiveDirectoryIds.Select(x => x.ToString()).ToArray()));
            }

            // Reached only when every requested id was found on the user.
            user.RemoveActiveDirectoryConfigurations(request.ActiveDirectoryIds);

            // The update is staged with the acting user's id, and the commit that follows
            // completes the unit of work.
            await usersRepository.UpdateAsync(user, request.InsertUser);
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }

    public class RemoveUserActiveDirectoryCommandValidator : AbstractValidator<RemoveUserActiveDirectoryCommand>
    {
        public RemoveUserActiveDirectoryCommandValidator(IUserPermissionService userPermissionService)
        {
            // Passes only when InsertUser has access to UserId; on failure it reports the
            // invalid_user code taken from the AddUserActiveDirectory command's error codes.
            RuleFor(x => x.UserId).MustAsync(async (request, userId, cancellation) =>
            {
                return await userPermissionService.UserHasAccessToUserAsync(request.InsertUser, userId);
            }).WithErrorCode(AddUserActiveDirectoryCommandErrorCode.invalid_user.ToString());
        }
    }
}
