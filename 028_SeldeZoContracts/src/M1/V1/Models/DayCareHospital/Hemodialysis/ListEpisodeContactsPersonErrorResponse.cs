/*
 * Error payload for listing episode contact persons; unlike the add, update and remove variants,
 * its error code type is used unqualified.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class ListEpisodeContactsPersonErrorResponse : ErrorResponse<ListEpisodeContactPersonErrorCode>
    {
        public ListEpisodeContactsPersonErrorResponse(string message, params ErrorDetail<ListEpisodeContactPersonErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
