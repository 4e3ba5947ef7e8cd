/*
 * Passes a message and zero or more ListRoomTypeErrorCode details unchanged to the ErrorResponse
 * base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class ListRoomTypeErrorResponse : ErrorResponse<ListRoomTypeErrorCode>
    {
        /// <inheritdoc />
        public ListRoomTypeErrorResponse(string message, params ErrorDetail<ListRoomTypeErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
