/*
 * Reschedule success result carrying only a message, with no model.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class RescheduleAppointmentSuccessResponse : SuccessResponse {
        public RescheduleAppointmentSuccessResponse(string message) : base(message) {
        }
    }
}
