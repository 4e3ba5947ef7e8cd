/*
 * Passes a message and zero or more UpdateRoomTypeErrorCode details unchanged to the ErrorResponse
 * base constructor as the failure reply.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class UpdateRoomTypeErrorResponse : ErrorResponse<UpdateRoomTypeErrorCode>
    {
        /// <inheritdoc />
        public UpdateRoomTypeErrorResponse(string message, params ErrorDetail<UpdateRoomTypeErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
