using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Error codes for adding a member to a surgery team. Values are implicit from 0 in declaration
    /// order. The first six codes follow the shared surgery checks, then invalid_team_member at 6
    /// and invalid_role at 7. Append new codes instead of inserting them, because earlier positions
    /// are relied on.
    /// </summary>
    public enum AddSurgeryTeamMemberErrorCode
    {
        /// <summary>
        /// Unkown error
        /// </summary>
	    [Description("Something unexpected occurred")]
        unknown_error,
        /// <summary>
        /// Episode doesn't exists
        /// </summary>
        [Description("Episode doesn't exist")]
        invalid_episode,
        /// <summary>
        /// Episode surgery doesn't exists
        /// </summary>
        [Description("Episode surgery doesn't exist")]
        invalid_surgery_state,
        /// <summary>
        /// Can't get/create surgery patient contact
        /// </summary>
        [Description("Can't get/create surgery patient contact")]
        error_creating_contact,
        /// <summary>
        /// Can't add team member
        /// </summary>
        [Description("Can't add team member")]
        error_add_team_member,
        /// <summary>
        /// Clinical episode doesn't exists
        /// </summary>
        [Description("Clinical episode doesn't exist")]
        invalid_clinical_episode,
        /// <summary>
        /// Invalid team member
        /// </summary>
        [Description("Team member doesn't exist")]
        invalid_team_member,
        /// <summary>
        /// Invalid role
        /// </summary>
        [Description("Role doesn't exist")]
        invalid_role
    }
}
