/*
 * Holds the single failure reason for leaving an activity, with its message text.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.HandyActivities
{
    public enum LeaveActivityErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
    }
}
