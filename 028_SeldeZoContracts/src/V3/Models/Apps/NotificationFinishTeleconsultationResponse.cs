using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification Finish Teleconsultation
    /// </summary>
    public class NotificationFinishTeleconsultationResponse : SuccessResponse<NotificationFinishTeleconsultation>
    {

        /// <summary>
        /// Initialize NotificationFinishTeleconsultationResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationFinishTeleconsultationResponse(NotificationFinishTeleconsultation model, string message) : base(model, message)
        {

        }
    }
}
