using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification New Patient Request
    /// </summary>
    public class NotificationNewPatientRequestResponse : SuccessResponse<NotificationNewPatientRequest>
    {

        /// <summary>
        /// Initialize NotificationNewPatientRequestResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationNewPatientRequestResponse(NotificationNewPatientRequest model, string message) : base(model, message)
        {

        }
    }
}
