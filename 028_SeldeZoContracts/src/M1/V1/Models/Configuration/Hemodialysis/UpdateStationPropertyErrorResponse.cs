/*
 * Passes a message and zero or more UpdateStationPropertyErrorCode details unchanged to the
 * ErrorResponse base constructor, forming the failure reply.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class UpdateStationPropertyErrorResponse : ErrorResponse<UpdateStationPropertyErrorCode>
    {
        /// <inheritdoc />
        public UpdateStationPropertyErrorResponse(string message, params ErrorDetail<UpdateStationPropertyErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
