/*
 * Booking error response typed to CreateAppointmentErrorCode, forwarding the message and any
 * details to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class CreateAppointmentErrorResponse : ErrorResponse<CreateAppointmentErrorCode> {
        public CreateAppointmentErrorResponse(string message, params ErrorDetail<CreateAppointmentErrorCode>[] details) : base(message, details) {
        }
    }
}
