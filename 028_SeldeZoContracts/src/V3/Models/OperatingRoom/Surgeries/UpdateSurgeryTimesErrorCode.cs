using System.ComponentModel;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    /// <summary>
    /// Indicates whether the response has a success status or not
    /// </summary>
    public enum UpdateSurgeryTimesErrorCode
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

        /// <summary>
        /// Invalid surgery state
        /// </summary>
        [Description("Episode state doesn't allow properties update")]
        invalid_surgery_state,

        /// <summary>
        /// Invalid surgery times
        /// </summary>
        [Description("Surgery times are invalid")]
        invalid_surgery_event_time,
    }

}
