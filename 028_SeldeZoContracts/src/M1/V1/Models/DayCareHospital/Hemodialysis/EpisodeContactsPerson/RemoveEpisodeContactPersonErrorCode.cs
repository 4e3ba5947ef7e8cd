/*
 * Two reasons that removing an episode contact person can fail. unknown_error is 0 and the
 * default.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis.EpisodeContactsPerson
{
    public enum RemoveEpisodeContactPersonErrorCode
    {
        [Description("Unknown error")]
        unknown_error,
        [Description("Invalid contact person")]
        invalid_episode_contact_person,
    }
}
