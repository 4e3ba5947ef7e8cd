using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification Patient In Waiting Room
    /// </summary>
    public class NotificationPatientInWaitingRoomResponse : SuccessResponse<NotificationPatientInWaitingRoom>
    {

        /// <summary>
        /// Initialize NotificationPatientInWaitingRoomResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationPatientInWaitingRoomResponse(NotificationPatientInWaitingRoom model, string message) : base(model, message)
        {

        }
    }
}
