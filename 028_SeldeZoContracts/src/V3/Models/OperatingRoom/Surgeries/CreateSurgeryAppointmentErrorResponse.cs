/*
 * Error reply for creating a surgery appointment, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class CreateSurgeryAppointmentErrorResponse : ErrorResponse<CreateSurgeryAppointmentErrorCode>
    {
        public CreateSurgeryAppointmentErrorResponse(string message, params ErrorDetail<CreateSurgeryAppointmentErrorCode>[] details) : base(message, details)
        {
        }
    }
}
