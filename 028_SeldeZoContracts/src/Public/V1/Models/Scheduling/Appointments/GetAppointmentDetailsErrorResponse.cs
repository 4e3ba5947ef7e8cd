/*
 * Details lookup error response typed to AppointmentDetailsErrorCode, forwarding the message and
 * any details to ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class GetAppointmentDetailsErrorResponse : ErrorResponse<AppointmentDetailsErrorCode> {
        public GetAppointmentDetailsErrorResponse(string message, params ErrorDetail<AppointmentDetailsErrorCode>[] details) : base(message, details) {
        }
    }
}
