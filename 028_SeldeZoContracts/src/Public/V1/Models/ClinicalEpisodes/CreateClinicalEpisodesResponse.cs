/*
 * Success response that wraps the created episode result and a message, both passed straight to
 * the base class.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.ClinicalEpisodes
{
    public class CreateClinicalEpisodesResponse : SuccessResponse<CreateClinicalEpisodeResult>
    {
        public CreateClinicalEpisodesResponse(CreateClinicalEpisodeResult model, string message) : base(model, message)
        {
        }

    }
}
