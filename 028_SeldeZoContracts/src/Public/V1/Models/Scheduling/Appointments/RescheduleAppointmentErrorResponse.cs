/*
 * Reschedule error response typed to RescheduleAppointmentErrorCode, forwarding the message and
 * any details to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class RescheduleAppointmentErrorResponse : ErrorResponse<RescheduleAppointmentErrorCode> {
        public RescheduleAppointmentErrorResponse(string message, params ErrorDetail<RescheduleAppointmentErrorCode>[] details) : base(message, details) {
        }
    }
}
