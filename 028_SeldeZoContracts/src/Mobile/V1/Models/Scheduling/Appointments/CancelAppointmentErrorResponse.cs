/*
 * Error envelope for cancelling an appointment, with each detail typed by
 * CancelAppointmentErrorCode.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Error envelope for cancelling an appointment.
    /// </summary>
    public class CancelAppointmentErrorResponse : ErrorResponse<CancelAppointmentErrorCode>
    {
        /// <summary>
        /// Details are a params array, so zero or more can follow the message.
        /// </summary>
        public CancelAppointmentErrorResponse(string message, params ErrorDetail<CancelAppointmentErrorCode>[] details)
            : base(message, details) { }
    }
}
