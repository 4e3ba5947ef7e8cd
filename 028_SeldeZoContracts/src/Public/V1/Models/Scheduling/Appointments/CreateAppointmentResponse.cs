/*
 * Booking success response whose model is a CreatedAppointmentIdentifier holding the new id, plus
 * a message.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class CreateAppointmentResponse : SuccessResponse<CreatedAppointmentIdentifier> {
        public CreateAppointmentResponse(CreatedAppointmentIdentifier model, string message) : base(model, message) {
        }
    }
}
