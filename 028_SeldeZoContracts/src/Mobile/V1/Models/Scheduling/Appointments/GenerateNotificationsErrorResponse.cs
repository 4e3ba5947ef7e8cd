using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Error envelope for generating the notifications of an appointment.
    /// </summary>
    public class GenerateNotificationsErrorResponse : ErrorResponse<GenerateNotificationsErrorCode>
    {
        public GenerateNotificationsErrorResponse(string message, params ErrorDetail<GenerateNotificationsErrorCode>[] details)
            : base(message, details) { }
    }
}
