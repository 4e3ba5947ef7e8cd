/*
 * Error payload for adding an episode contact person; its error code enum is qualified by the
 * EpisodeContactsPerson namespace, and the list of details may be empty.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class AddEpisodeContactPersonErrorResponse : ErrorResponse<EpisodeContactsPerson.AddEpisodeContactPersonErrorCode>
    {
        public AddEpisodeContactPersonErrorResponse(string message, params ErrorDetail<EpisodeContactsPerson.AddEpisodeContactPersonErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
