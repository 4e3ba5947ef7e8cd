/*
 * Applies Active Directory changes to one user's existing configurations in two passes. The first
 * pass collects every requested ActiveDirectoryId that the user lacks and, if there are any,
 * returns one error listing them all before anything changes. The second pass copies supplied
 * values onto the matching entries, then saves the user and commits the unit of work.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdateUserActiveDirectory
{
    public class UpdateUserActiveDirectoryCommandHandler : IRequestHandler<UpdateUserActiveDirectoryCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IUsersRepository usersRepository;

        public UpdateUserActiveDirectoryCommandHandler(IUnitOfWork unitOfWork, IUsersRepository usersRepository)
        {
            this.unitOfWork = unitOfWork;
            this.usersRepository = usersRepository;
        }

        public async Task<ServiceResponse> Handle(UpdateUserActiveDirectoryCommand request, CancellationToken cancellationToken)
        {
            var user = await usersRepository.GetByIdAsync(request.UserId);
            var wrongActiveDirectoryIds = new List<int>();

            foreach (var activeDirectory in request.ActiveDirectoryConfigurations)
            {
                if (!user.ActiveDirectoryConfiguration.Any(x => x.ActiveDirectoryId == activeDirectory.ActiveDirectoryId))
                {
                    wrongActiveDirectoryIds.Add(activeDirectory.ActiveDirectoryId);
                }
            }

            if (wrongActiveDirectoryIds.Any())
            {
                // Example: requested ids 3, 5 and 9 against a user holding only 5 return the
                // details "3" and "9".
                return ServiceResponse.Error(new ServiceErrorDetail(UpdateUserActiveDirectoryCommandErrorCode.invalid_active_directory,
                                        wrongActiveDirectoryIds.Select(x => x.ToString()).ToArray()));
            }

            foreach (var requestActiveDirectory in request.ActiveDirectoryConfigurations)
            {
                // First always finds a match because the first pass rejected unknown ids; a
                // duplicated id is updated twice and its later values win.
                var activeDirectory = user.ActiveDirectoryConfiguration.First(x => x.ActiveDirectoryId == requestActiveDirectory.ActiveDirectoryId);

                // A null wrapper leaves the field unchanged; a supplied one is applied even when
                // its value is null, which clears the field.
                if (requestActiveDirectory.LDAP != null)
                {
                    activeDirectory.LDAP = requestActiveDirectory.LDAP.ModifiedValue;
                }

                if (requestActiveDirectory.SID != null)
                {
                    activeDirectory.SID = requestActiveDirectory.SID.ModifiedValue;
                }

                // Unlike LDAP and SID, a null or empty new username is ignored, so this command
                // can change Username but never clear it.
                if (!string.IsNullOrEmpty(requestActiveDirectory.Username?.ModifiedValue))
                {
                    activeDirectory.Username = requestActiveDirectory.Username.ModifiedValue;
                }
            }

            await usersRepository.UpdateAsync(user, request.InsertUser);
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
