using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification Send Patient Request Message
    /// </summary>
    public class NotificationSendPatientRequestMessageResponse : SuccessResponse<NotificationSendPatientRequestMessage>
    {

        /// <summary>
        /// Initialize NotificationSendPatientRequestMessageResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationSendPatientRequestMessageResponse(NotificationSendPatientRequestMessage model, string message) : base(model, message)
        {

        }
    }
}
