/*
 * Error response for listing appointments between dates, typed to
 * ListAppointmentsBetweenDatesErrorCode; the message and zero or more details go straight to
 * ErrorResponse.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class AppointmentListBetweenDatesErrorResponse : ErrorResponse<ListAppointmentsBetweenDatesErrorCode> {
        public AppointmentListBetweenDatesErrorResponse(string message, params ErrorDetail<ListAppointmentsBetweenDatesErrorCode>[] details) : base(message, details) {
        }
    }
}
