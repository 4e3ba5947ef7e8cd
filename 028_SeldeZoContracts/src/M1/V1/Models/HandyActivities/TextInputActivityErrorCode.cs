/*
 * Holds the single failure reason for a text input activity, declared inline with its message.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.HandyActivities
{
    public enum TextInputActivityErrorCode
    {
        [Description("Something unexpected occurred")] unknown_error,
    }
}
