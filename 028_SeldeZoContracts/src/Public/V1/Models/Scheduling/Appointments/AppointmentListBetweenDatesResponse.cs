/*
 * Success response carrying a list of AppointmentList rows and a message for the between-dates
 * listing.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using System.Collections.Generic;
    using API.Responses;

    public class AppointmentListBetweenDatesResponse : SuccessResponse<List<AppointmentList>> {
        public AppointmentListBetweenDatesResponse(List<AppointmentList> model, string message) : base(model, message) {
        }
    }
}
