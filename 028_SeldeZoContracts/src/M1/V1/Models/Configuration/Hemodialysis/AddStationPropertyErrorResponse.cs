using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    /// <summary>
    /// Describes errors raised while trying to add a Hemodialysis <b>Station Property</b>.
    /// </summary>
    public class AddStationPropertyErrorResponse : ErrorResponse<AddStationPropertyErrorCode>
    {
        /// <inheritdoc />
        public AddStationPropertyErrorResponse(string message, params ErrorDetail<AddStationPropertyErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
