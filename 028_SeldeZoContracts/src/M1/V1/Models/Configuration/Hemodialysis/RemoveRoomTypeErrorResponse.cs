/*
 * Passes a message and zero or more RemoveRoomTypeErrorCode details unchanged to the ErrorResponse
 * base constructor as the failure reply.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class RemoveRoomTypeErrorResponse : ErrorResponse<RemoveRoomTypeErrorCode>
    {
        /// <inheritdoc />
        public RemoveRoomTypeErrorResponse(string message, params ErrorDetail<RemoveRoomTypeErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
