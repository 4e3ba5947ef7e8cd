using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification Cancel Teleconsultation
    /// </summary>
    public class NotificationCancelTeleconsultationResponse : SuccessResponse<NotificationCancelTeleconsultation>
    {

        /// <summary>
        /// Initialize NotificationCancelTeleconsultationResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationCancelTeleconsultationResponse(NotificationCancelTeleconsultation model, string message) : base(model, message)
        {

        }
    }
}
