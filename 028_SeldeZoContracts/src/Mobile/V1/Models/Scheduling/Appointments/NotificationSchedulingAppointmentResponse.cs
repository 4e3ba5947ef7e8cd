using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying a scheduled appointment notification; message defaults to null.
    /// </summary>
    public class NotificationSchedulingAppointmentResponse : SuccessResponse<NotificationSchedulingAppointment>
    {
        public NotificationSchedulingAppointmentResponse(NotificationSchedulingAppointment model, string message = null)
            : base(model, message) { }
    }
}
