/*
 * Adds the requested profiles to a stored user: it loads the user by UserId, lets the user entity
 * add the profile ids, saves the user with InsertUser as the acting user, then commits the unit of
 * work.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.HealthProfessional.Command.AddUserProfiles
{
    public class AddUserProfilesCommandHandler : IRequestHandler<AddUserProfilesCommand, ServiceResponse>
    {
        private readonly IUsersRepository usersRepository;
        private readonly IUnitOfWork unitOfWork;

        public AddUserProfilesCommandHandler(IUsersRepository usersRepository, IUnitOfWork unitOfWork)
        {
            this.usersRepository = usersRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(AddUserProfilesCommand request, CancellationToken cancellationToken)
        {
            var user = await usersRepository.GetByIdAsync(request.UserId);

            user.AddProfiles(request.ProfileIds);

            await usersRepository.UpdateAsync(user, request.InsertUser);
            
            // The update only reaches storage at this commit; Success is returned once the commit
            // completes, and the commit's result is not read.
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
