using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification Patient Can Check In
    /// </summary>
    public class NotificationPatientCanCheckInResponse : SuccessResponse<NotificationPatientCanCheckIn>
    {

        /// <summary>
        /// Initialize NotificationPatientCanCheckInResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationPatientCanCheckInResponse(NotificationPatientCanCheckIn model, string message) : base(model, message)
        {

        }
    }
}
