/*
 * Immutable MediatR request, answered with a ServiceResponse, that asks to add a health
 * professional in a role to a surgery episode's team; the specialty is optional and is passed
 * through unchanged.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryTeamMember
{
    public class AddSurgeryTeamMemberCommand : IRequest<ServiceResponse>
    {
        public AddSurgeryTeamMemberCommand(int episodeId, int? specialtyId, int roleId, int healthProfessionalId, long insertUser)
        {
            EpisodeId = episodeId;
            InsertUser = insertUser;
            SpecialtyId = specialtyId;
            RoleId = roleId;
            HealthProfessionalId = healthProfessionalId;
        }
        public int EpisodeId { get; }
        public long InsertUser { get; }
        public int? SpecialtyId { get; }
        public int RoleId { get; }
        public int HealthProfessionalId { get; }
    }
}
