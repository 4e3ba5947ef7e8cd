/*
 * Success payload wrapping a single ListEpisodeContactsPerson model, not a list; the message
 * defaults to null.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class ListEpisodeContactsPersonResponse : SuccessResponse<ListEpisodeContactsPerson>
    {
        public ListEpisodeContactsPersonResponse(ListEpisodeContactsPerson model, string message = null)
            : base(model, message)
        {
        }
    }
}
