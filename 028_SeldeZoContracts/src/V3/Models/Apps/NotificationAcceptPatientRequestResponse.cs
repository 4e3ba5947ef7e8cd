using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification Accept Patient Request
    /// </summary>
    public class NotificationAcceptPatientRequestResponse : SuccessResponse<NotificationAcceptPatientRequest>
    {

        /// <summary>
        /// Initialize NotificationAcceptPatientRequestResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationAcceptPatientRequestResponse(NotificationAcceptPatientRequest model, string message) : base(model, message)
        {

        }
    }
}
