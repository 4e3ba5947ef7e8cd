/*
 * Error envelope for booking an appointment, with each detail typed by CreateAppointmentErrorCode.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Error envelope for booking an appointment.
    /// </summary>
    public class CreateAppointmentErrorResponse : ErrorResponse<CreateAppointmentErrorCode>
    {
        /// <summary>
        /// Details are a params array, so zero or more can follow the message.
        /// </summary>
        public CreateAppointmentErrorResponse(string message, params ErrorDetail<CreateAppointmentErrorCode>[] details)
            : base(message, details) { }
    }
}
