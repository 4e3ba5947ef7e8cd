/*
 * Error reply for updating surgery properties, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class UpdateSurgeryPropertiesErrorResponse : ErrorResponse<UpdateSurgeryPropertiesErrorCode>
    {
        public UpdateSurgeryPropertiesErrorResponse(string message, params ErrorDetail<UpdateSurgeryPropertiesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
