/*
 * Error envelope for parish list requests that forwards a message and any coded details to the
 * base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ParishesListErrorResponse : ErrorResponse<ListParishesErrorCode>
    {
        public ParishesListErrorResponse(
            string message,
            params ErrorDetail<ListParishesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
