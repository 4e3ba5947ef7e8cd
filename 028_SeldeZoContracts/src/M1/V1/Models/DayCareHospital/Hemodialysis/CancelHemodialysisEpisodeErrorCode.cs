/*
 * Errors for cancelling a hemodialysis episode, numbered 0 to 3.
 * error_cancelling_hemodialysis_episode (3) covers a failure during cancellation itself, separate
 * from an invalid episode (2).
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public enum CancelHemodialysisEpisodeErrorCode
    {
        [Description("Unknown error")]
        unknown_error,

        [Description("Invalid organization")]
        invalid_organization,

        [Description("Invalid hemodialysis episode")]
        invalid_hemodialysis_episode,

        [Description("An error occurred while attempting to cancel the hemodialysis episode")]
        error_cancelling_hemodialysis_episode
    }
}
