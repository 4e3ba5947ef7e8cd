/*
 * Single failure code for listing a surgery's team members.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.ListSurgeryTeamMembers
{
    public enum ListSurgeryTeamMembersQueryErrorCode
    {
        unable_get_surgery_team_members
    }
}
