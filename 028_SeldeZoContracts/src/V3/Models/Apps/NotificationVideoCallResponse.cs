using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification Video Call
    /// </summary>
    public class NotificationVideoCallResponse : SuccessResponse<NotificationVideoCall>
    {

        /// <summary>
        /// Initialize NotificationVideoCallResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationVideoCallResponse(NotificationVideoCall model, string message) : base(model, message)
        {

        }
    }
}
