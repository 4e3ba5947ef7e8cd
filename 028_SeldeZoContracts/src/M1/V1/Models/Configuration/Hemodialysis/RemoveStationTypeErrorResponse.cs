using System;
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Describes errors raised while trying to remove a Hemodialysis <b>Station Type</b>.
    /// </summary>
    public class RemoveStationTypeErrorResponse : ErrorResponse<RemoveStationTypeErrorCode>
    {
        /// <inheritdoc />
        public RemoveStationTypeErrorResponse(string message, params ErrorDetail<RemoveStationTypeErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
