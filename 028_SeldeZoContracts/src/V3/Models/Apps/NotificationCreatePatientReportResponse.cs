using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification Create Patient Report
    /// </summary>
    public class NotificationCreatePatientReportResponse : SuccessResponse<NotificationCreatePatientReport>
    {

        /// <summary>
        /// Initialize NotificationCreatePatientReportResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationCreatePatientReportResponse(NotificationCreatePatientReport model, string message) : base(model, message)
        {

        }
    }
}
