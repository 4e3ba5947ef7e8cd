using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Describes errors raised while trying to remove a Hemodialysis <b>Station Property</b>.
    /// </summary>
    public class RemoveStationPropertyErrorResponse : ErrorResponse<RemoveStationPropertyErrorCode>
    {
        /// <inheritdoc />
        public RemoveStationPropertyErrorResponse(string message, params ErrorDetail<RemoveStationPropertyErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
