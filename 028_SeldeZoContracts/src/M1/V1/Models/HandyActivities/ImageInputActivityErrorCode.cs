/*
 * Holds the single failure reason for an image input activity, with its message text.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.HandyActivities
{
    public enum ImageInputActivityErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
    }
}
