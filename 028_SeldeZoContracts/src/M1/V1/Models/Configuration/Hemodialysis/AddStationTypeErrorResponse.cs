using System;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Describes errors raised while trying to add a Hemodialysis <b>Station Type</b>.
    /// </summary>
    public class AddStationTypeErrorResponse : ErrorResponse<AddStationTypeErrorCode>
    {
        /// <inheritdoc />
        public AddStationTypeErrorResponse(string message, params ErrorDetail<AddStationTypeErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
