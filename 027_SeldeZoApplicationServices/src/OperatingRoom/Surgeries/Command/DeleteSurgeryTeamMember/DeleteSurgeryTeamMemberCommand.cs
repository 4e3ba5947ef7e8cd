/*
 * Requests removal of one surgery team member, identified by its key, on behalf of the acting
 * user; the response carries only success or error.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.DeleteSurgeryTeamMember
{
    public class DeleteSurgeryTeamMemberCommand : IRequest<ServiceResponse>
    {
        public DeleteSurgeryTeamMemberCommand(Guid teamMemberPk, long insertUser)
        {
            TeamMemberPk = teamMemberPk;
            InsertUser = insertUser;
        }

        public Guid TeamMemberPk { get; }

        public long InsertUser { get; }

    }
}
