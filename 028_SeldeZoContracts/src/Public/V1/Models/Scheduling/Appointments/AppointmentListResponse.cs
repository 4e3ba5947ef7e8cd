/*
 * Success response carrying a list of AppointmentList rows together with a message.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using System.Collections.Generic;
    using API.Responses;

    public class AppointmentListResponse : SuccessResponse<List<AppointmentList>> {
        public AppointmentListResponse(List<AppointmentList> model, string message) : base(model, message) {
        }
    }
}
