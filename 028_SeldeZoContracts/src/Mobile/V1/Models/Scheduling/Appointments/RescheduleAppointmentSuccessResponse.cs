using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope of a rescheduled appointment; it carries only a message.
    /// </summary>
    public class RescheduleAppointmentSuccessResponse : SuccessResponse
    {
        public RescheduleAppointmentSuccessResponse(string message)
            : base(message) { }
    }
}
