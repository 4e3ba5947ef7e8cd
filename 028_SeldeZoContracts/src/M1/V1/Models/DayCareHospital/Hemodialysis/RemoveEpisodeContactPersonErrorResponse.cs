/*
 * Error payload for removing an episode contact person; its error code enum is qualified by the
 * EpisodeContactsPerson namespace, and the details may be omitted entirely.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class RemoveEpisodeContactPersonErrorResponse : ErrorResponse<EpisodeContactsPerson.RemoveEpisodeContactPersonErrorCode>
    {
        public RemoveEpisodeContactPersonErrorResponse(string message, params ErrorDetail<EpisodeContactsPerson.RemoveEpisodeContactPersonErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
