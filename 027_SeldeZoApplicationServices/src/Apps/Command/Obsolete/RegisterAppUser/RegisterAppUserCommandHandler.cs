/*
 * Handles the obsolete RegisterAppUserCommand: the command is mapped to RegisterObsolete and
 * registered through the app users service, and the service's model is mapped back to
 * RegisterAppUser. Service errors come back unchanged as an error response.
 */
using API.Services.Responses;
using AutoMapper;
using SeldeZo.Application.Services.Apps.Common.Models.Obsolete;
using SeldeZo.Application.Services.Apps.Common.Obsolete;
using MediatR;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser
{
    public class RegisterAppUserCommandHandler : IRequestHandler<RegisterAppUserCommand, ServiceResponse<RegisterAppUser>>
    {
        private readonly IAppUsersObsoleteService appUsersService;
        private readonly IMapper mapper;

        public RegisterAppUserCommandHandler(IAppUsersObsoleteService appUsersService, IMapper mapper)
        {
            this.appUsersService = appUsersService;
            this.mapper = mapper;
        }

        public async Task<ServiceResponse<RegisterAppUser>> Handle(RegisterAppUserCommand request, CancellationToken cancellationToken)
        {
            // Needs an AutoMapper map from the command to RegisterObsolete; a missing map fails
            // here, before the service is called.
            var registerResult = await appUsersService.RegisterAsync(mapper.Map<RegisterObsolete>(request));
            if (registerResult.HasError)
            {
                return ServiceResponse<RegisterAppUser>.Error(registerResult.Errors.ToArray());
            }

            // Reached only when the service reported no error, so its Model is mapped.
            var registerAppUserResult = mapper.Map<RegisterAppUser>(registerResult.Model);

            return ServiceResponse<RegisterAppUser>.Success(registerAppUserResult);
        }
    }
}
