using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a Notification Patient Summary Changed
    /// </summary>
    public class NotificationPatientSummaryChangedResponse : SuccessResponse<NotificationPatientSummaryChanged>
    {

        /// <summary>
        /// Initialize NotificationPatientSummaryChangedResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationPatientSummaryChangedResponse(NotificationPatientSummaryChanged model, string message) : base(model, message)
        {

        }
    }
}
