/*
 * Success response wrapping one AppointmentDetails model and a message.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using API.Responses;

    public class GetAppointmentDetailsResponse : SuccessResponse<AppointmentDetails> {
        public GetAppointmentDetailsResponse(AppointmentDetails model, string message) : base(model, message) {
        }
    }
}
