/*
 * Lists the reasons that reading an episode's payment state can fail. unknown_error is 0 and
 * invalid_episode is 1.
 */
using System.ComponentModel;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public enum EpisodePaymentStateErrorCode
    {
        [Description("Something unexpected occurred")]
        unknown_error,
        [Description("Episode doesn't exist")]
        invalid_episode,
    }
}
