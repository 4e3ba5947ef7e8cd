/*
 * Cancellation success result carrying only a message and no model.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class CancelAppointmentResponse : SuccessResponse {
        public CancelAppointmentResponse(string message) : base(message) {
        }
    }
}
