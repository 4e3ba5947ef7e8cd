using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum ListSurgeryTeamMembersErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Unable to get surgery team members
        /// </summary>
        [Description("Can't get surgery team members")]
        unable_get_surgery_team_members,
    }
}
