/*
 * Success body for appointment creation, carrying the new AppointmentIdentifier and a message to
 * SuccessResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment
{
    public class CreateAppointmentResponse : SuccessResponse<AppointmentIdentifier>
    {
        public CreateAppointmentResponse(AppointmentIdentifier model, string message)
           : base(model, message)
        {
        }
    }
}
