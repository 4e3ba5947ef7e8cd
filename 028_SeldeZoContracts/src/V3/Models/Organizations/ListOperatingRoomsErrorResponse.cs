/*
 * Error reply for listing operating rooms, forwarding the message and zero or more details to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class ListOperatingRoomsErrorResponse : ErrorResponse<ListOperatingRoomsErrorCode>
    {
        public ListOperatingRoomsErrorResponse(string message, params ErrorDetail<ListOperatingRoomsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
