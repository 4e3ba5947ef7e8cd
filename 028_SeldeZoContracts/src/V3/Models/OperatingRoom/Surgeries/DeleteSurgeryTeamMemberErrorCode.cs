using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum DeleteSurgeryTeamMemberErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Error deleting team member
        /// </summary>
        [Description("Can't delete team member")]
        error_delete_team_member,
    }
}
