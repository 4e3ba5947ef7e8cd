/*
 * Error reply for rescheduling a surgery appointment, forwarding the message and zero or more
 * typed details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class RescheduleSurgeryAppointmentErrorResponse : ErrorResponse<RescheduleSurgeryAppointmentErrorCode>
    {
        public RescheduleSurgeryAppointmentErrorResponse(string message, params ErrorDetail<RescheduleSurgeryAppointmentErrorCode>[] details) : base(message, details)
        {
        }
    }
}
