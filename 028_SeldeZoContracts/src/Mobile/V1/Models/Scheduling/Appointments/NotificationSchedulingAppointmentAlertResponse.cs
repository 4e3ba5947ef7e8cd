using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Success envelope carrying a scheduled appointment alert notification; message defaults to null.
    /// </summary>
    public class NotificationSchedulingAppointmentAlertResponse : SuccessResponse<NotificationSchedulingAppointmentAlert>
    {
        public NotificationSchedulingAppointmentAlertResponse(NotificationSchedulingAppointmentAlert model, string message = null)
            : base(model, message) { }
    }
}
