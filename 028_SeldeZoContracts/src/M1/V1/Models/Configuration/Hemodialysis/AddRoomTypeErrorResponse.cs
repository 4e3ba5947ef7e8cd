using System;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Describes errors raised while trying to add a Hemodialysis <b>Room Type</b>.
    /// </summary>
    public class AddRoomTypeErrorResponse : ErrorResponse<AddRoomTypeErrorCode>
    {
        /// <inheritdoc />
        public AddRoomTypeErrorResponse(string message, params ErrorDetail<AddRoomTypeErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
