/*
 * Carries a request to add profile ids to an existing user on behalf of InsertUser;
 * AddUserProfilesCommandValidator checks each id and the caller's access, and
 * AddUserProfilesCommandHandler applies the change.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.HealthProfessional.Command.AddUserProfiles
{
    public class AddUserProfilesCommand : IRequest<ServiceResponse>
    {
        public long UserId { get; set; }
        public List<int> ProfileIds { get; set; }
        public long InsertUser { get; set; }

        public AddUserProfilesCommand(long userId, List<int> profileIds, long insertUser)
        {
            UserId = userId;
            ProfileIds = profileIds;
            InsertUser = insertUser;
        }
    }
}
