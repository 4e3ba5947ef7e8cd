/*
 * Success response whose model is the list of episodes, passed with the message to the base class.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Public.V1.Models.ClinicalEpisodes
{
    public class ListClinicalEpisodesResponse : SuccessResponse<List<ListClinicalEpisodes>>
    {
        public ListClinicalEpisodesResponse(List<ListClinicalEpisodes> model, string message) : base(model, message)
        {
        }
    }
}
