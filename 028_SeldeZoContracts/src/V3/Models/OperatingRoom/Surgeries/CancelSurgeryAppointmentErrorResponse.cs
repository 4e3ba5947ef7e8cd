/*
 * Error reply for cancelling a surgery appointment, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class CancelSurgeryAppointmentErrorResponse : ErrorResponse<CancelSurgeryAppointmentErrorCode>
    {
        public CancelSurgeryAppointmentErrorResponse(string message, params ErrorDetail<CancelSurgeryAppointmentErrorCode>[] details) : base(message, details)
        {
        }
    }
}
