/*
 * Single failure code for deleting a surgery team member.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.DeleteSurgeryTeamMember
{
    public enum DeleteSurgeryTeamMemberCommandErrorCode
    {
        error_delete_team_member
    }
}
