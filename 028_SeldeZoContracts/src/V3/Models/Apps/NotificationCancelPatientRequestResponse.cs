using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification Cancel Patient Request
    /// </summary>
    public class NotificationCancelPatientRequestResponse : SuccessResponse<NotificationCancelPatientRequest>
    {
        /// <summary>
        /// Initialize NotificationCancelPatientRequestResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationCancelPatientRequestResponse(NotificationCancelPatientRequest model, string message) : base(model, message)
        {

        }
    }

}
