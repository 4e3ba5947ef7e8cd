/*
 * MediatR request with a user id, a list of Active Directory configurations and the acting user's
 * id, answered with a ServiceResponse.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.HealthProfessional.Command.UpdateUserActiveDirectory
{
    public class UpdateUserActiveDirectoryCommand : IRequest<ServiceResponse>
    {
        public UpdateUserActiveDirectoryCommand(long userId, List<UpdateActiveDirectoryConfiguration> activeDirectoryConfigurations, long insertUser)
        {
            UserId = userId;
            ActiveDirectoryConfigurations = activeDirectoryConfigurations;
            InsertUser = insertUser;
        }

        public long UserId { get; set;}
        /// <summary>
        /// The constructor stores the list as given, with no copy or null check.
        /// </summary>
        public List<UpdateActiveDirectoryConfiguration> ActiveDirectoryConfigurations { get; set;}
        public long InsertUser { get; set;}
    }
}
