using System;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Response when successfully adding a Hemodialysis <b>Room Type</b>.
    /// </summary>
    public class AddRoomTypeResponse : SuccessResponse<RoomTypeIdentifier>
    {
        /// <inheritdoc />
        public AddRoomTypeResponse(RoomTypeIdentifier model, string message = null) : base(model, message)
        {
        }
    }
}
