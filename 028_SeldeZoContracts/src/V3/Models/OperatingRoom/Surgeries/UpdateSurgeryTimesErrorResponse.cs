/*
 * Error reply for updating surgery times, forwarding the message and zero or more details to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class UpdateSurgeryTimesErrorResponse : ErrorResponse<UpdateSurgeryTimesErrorCode>
    {
        public UpdateSurgeryTimesErrorResponse(string message, params ErrorDetail<UpdateSurgeryTimesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
