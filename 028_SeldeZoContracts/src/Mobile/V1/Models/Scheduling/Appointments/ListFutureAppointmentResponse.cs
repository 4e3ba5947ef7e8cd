using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying the upcoming appointments of the app user.
    /// </summary>
    public class ListFutureAppointmentResponse : SuccessResponse<List<ListFutureAppointment>>
    {
        public ListFutureAppointmentResponse(List<ListFutureAppointment> model, string message)
            : base(model, message) { }
    }
}
