/*
 * Errors for listing an episode's contact persons: unknown_error is 0, the default, and
 * invalid_hemodialysis_episode is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public enum ListEpisodeContactPersonErrorCode
    {
        [Description("Unknown error")]
        unknown_error,

        [Description("Invalid hemodialysis episode")]
        invalid_hemodialysis_episode
    }
}
