using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the request has a success status or not
    /// </summary>
    public enum GetSurgeryEpisodeStateErrorCode
    {
        /// <summary>
        /// Unknown error code
        /// </summary>
        [Description("Something unexpected occurred")]
        unknown_error,

        /// <summary>
        /// Invalid episode
        /// </summary>
        [Description("Episode doesn't exist")]
        invalid_episode,
    }
}
