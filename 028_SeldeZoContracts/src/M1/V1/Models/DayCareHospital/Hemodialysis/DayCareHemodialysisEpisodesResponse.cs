/*
 * Success payload wrapping the list of day-care hemodialysis episodes; the message defaults to
 * null when the caller does not supply one.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class DayCareHemodialysisEpisodesResponse : SuccessResponse<List<DayCareHemodialiseEpisode>>
    {
        public DayCareHemodialysisEpisodesResponse(List<DayCareHemodialiseEpisode> model, string message = null)
            : base(model, message)
        {
        }
    }
}
