/*
 * Passes a message and zero or more UpdateStationTypeErrorCode details unchanged to the
 * ErrorResponse base constructor as the failure reply.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.Configuration.Hemodialysis
{
    public class UpdateStationTypeErrorResponse : ErrorResponse<UpdateStationTypeErrorCode>
    {
        /// <inheritdoc />
        public UpdateStationTypeErrorResponse(string message, params ErrorDetail<UpdateStationTypeErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
