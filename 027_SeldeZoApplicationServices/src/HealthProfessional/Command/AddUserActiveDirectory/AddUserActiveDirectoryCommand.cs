/*
 * Carries a request to attach Active Directory configurations to an existing user, naming that
 * user, the configurations and the acting user (InsertUser); it resolves to a ServiceResponse
 * through MediatR.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory
{
    public class AddUserActiveDirectoryCommand : IRequest<ServiceResponse>
    {
        public AddUserActiveDirectoryCommand(long userId, List<AddActiveDirectoryConfiguration> activeDirectoryConfigurations, long insertUser)
        {
            InsertUser = insertUser;
            UserId = userId;
            ActiveDirectoryConfigurations = activeDirectoryConfigurations;
        }

        public long InsertUser { get; set; }

        public long UserId { get; set; }
        public List<AddActiveDirectoryConfiguration> ActiveDirectoryConfigurations { get; set; }
    }
}
