/*
 * Error envelope built from a message plus zero or more details typed by
 * RescheduleAppointmentErrorCode, all passed straight to the ErrorResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Error envelope for rescheduling an appointment.
    /// </summary>
    public class RescheduleAppointmentErrorResponse : ErrorResponse<RescheduleAppointmentErrorCode>
    {
        public RescheduleAppointmentErrorResponse(string message, params ErrorDetail<RescheduleAppointmentErrorCode>[] details)
            : base(message, details) { }
    }
}
