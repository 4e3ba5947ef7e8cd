/*
 * Cancellation error response typed to CancelAppointmentErrorCode, passing the message and any
 * details to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class CancelAppointmentErrorResponse : ErrorResponse<CancelAppointmentErrorCode> {
        public CancelAppointmentErrorResponse(string message, params ErrorDetail<CancelAppointmentErrorCode>[] details) : base(message, details) {
        }
    }
}
