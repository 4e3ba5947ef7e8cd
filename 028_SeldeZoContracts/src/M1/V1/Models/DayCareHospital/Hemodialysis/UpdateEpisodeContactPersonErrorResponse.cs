/*
 * Error payload for updating an episode contact person, using the error code from the
 * EpisodeContactsPerson namespace and an optional list of details.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class UpdateEpisodeContactPersonErrorResponse : ErrorResponse<EpisodeContactsPerson.UpdateEpisodeContactPersonErrorCode>
    {
        public UpdateEpisodeContactPersonErrorResponse(string message, params ErrorDetail<EpisodeContactsPerson.UpdateEpisodeContactPersonErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
