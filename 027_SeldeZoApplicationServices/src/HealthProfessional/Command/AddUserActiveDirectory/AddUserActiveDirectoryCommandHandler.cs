/*
 * Adds directory configurations to an existing user, but only if no directory id appears twice.
 * Duplicates are checked both inside the request and against the directories the user already has.
 * Any conflict rejects the whole request before anything changes; otherwise the new configurations
 * are added to the user, the user is updated and the unit of work is committed.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.HealthProfessionals.Models;
using SeldeZo.Domain.HealthProfessionals.Repositories;

namespace SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory
{
    public class AddUserActiveDirectoryCommandHandler : IRequestHandler<AddUserActiveDirectoryCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IUsersRepository usersRepository;

        public AddUserActiveDirectoryCommandHandler(
            IUnitOfWork unitOfWork,
            IUsersRepository usersRepository)
        {
            this.unitOfWork = unitOfWork;
            this.usersRepository = usersRepository;
        }

        public async Task<ServiceResponse> Handle(AddUserActiveDirectoryCommand request, CancellationToken cancellationToken)
        {
            var user = await usersRepository.GetByIdAsync(request.UserId);
            // Collects ids repeated within the request; for example ids 3, 3, 5 give [3].
            var duplicatedRequestOfActiveDirectories = request.ActiveDirectoryConfigurations.GroupBy(x => x.ActiveDirectoryId)
                .Where(g => g.Count() > 1)
                .Select(y => y.Key)
                .ToList();

            // Collects request ids the user already has; if the user holds 5, this gives [5].
            var intersectionBetweenUserAndRequestOfActiveDirectories = request.ActiveDirectoryConfigurations.Select(x => x.ActiveDirectoryId)
                .Intersect(user.ActiveDirectoryConfiguration.Select(x => x.ActiveDirectoryId))
                .ToList();

            // The union removes overlap between the two lists, so the example yields [3, 5], and
            // the error lists "3" and "5".
            var duplicatedActiveDirectoriesIds = duplicatedRequestOfActiveDirectories.Union(intersectionBetweenUserAndRequestOfActiveDirectories).ToList();

            if (duplicatedActiveDirectoriesIds.Any())
            {
                return ServiceResponse.Error(new ServiceErrorDetail(AddUserActiveDirectoryCommandErrorCode.duplicated_active_directory, duplicatedActiveDirectoriesIds.Select(x => x.ToString()).ToArray()));
            }

            var activeDirectoryConfigurations = request.ActiveDirectoryConfigurations.Select(x => new UserActiveDirectoryConfiguration(x.Username, x.ActiveDirectoryId)
            {
                LDAP = x.LDAP,
                SID = x.SID
            }).ToList();

            // Order matters: the configurations are added to the user before UpdateAsync, and
            // CommitAsync runs last to persist the change.
            user.AddActiveDirectoryConfigurations(activeDirectoryConfigurations);
            await usersRepository.UpdateAsync(user, request.InsertUser);
            await unitOfWork.CommitAsync();
            return ServiceResponse.Success();
        }
    }
}
