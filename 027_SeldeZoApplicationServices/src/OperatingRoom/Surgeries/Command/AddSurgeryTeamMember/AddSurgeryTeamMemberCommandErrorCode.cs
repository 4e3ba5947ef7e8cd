/*
 * Failure codes for adding a team member to a surgery, ending with checks on the member and on
 * their role.
 */
namespace SeldeZo.Application.Services.OperatingRoom.Surgeries.Command.AddSurgeryTeamMember
{
    public enum AddSurgeryTeamMemberCommandErrorCode
    {
        invalid_episode,
        invalid_surgery_state,
        error_creating_contact,
        error_add_team_member,
        invalid_clinical_episode,
        invalid_team_member,
        invalid_role
    }
}
