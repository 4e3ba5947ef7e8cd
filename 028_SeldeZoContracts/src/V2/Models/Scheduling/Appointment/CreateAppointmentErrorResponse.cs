/*
 * Error body for appointment creation; it forwards the message and zero or more
 * CreateAppointmentErrorCode details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment
{
    public class CreateAppointmentErrorResponse : ErrorResponse<CreateAppointmentErrorCode>
    {
        public CreateAppointmentErrorResponse(string message, params ErrorDetail<CreateAppointmentErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
