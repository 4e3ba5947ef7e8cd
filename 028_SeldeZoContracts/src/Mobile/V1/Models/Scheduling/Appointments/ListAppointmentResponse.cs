using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying the appointments of the app user.
    /// </summary>
    public class ListAppointmentResponse : SuccessResponse<List<ListAppointment>>
    {
        public ListAppointmentResponse(List<ListAppointment> model, string message)
            : base(model, message) { }
    }
}
