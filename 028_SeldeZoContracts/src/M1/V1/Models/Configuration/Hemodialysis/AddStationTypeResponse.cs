using System;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Response when successfully adding a Hemodialysis <b>Station Type</b>.
    /// </summary>
    public class AddStationTypeResponse : SuccessResponse<StationTypeIdentifier>
    {
        /// <inheritdoc />
        public AddStationTypeResponse(StationTypeIdentifier model, string message = null) : base(model, message)
        {
        }
    }
}
