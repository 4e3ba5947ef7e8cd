using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a NotificationTakePatientMedicationAlert
    /// </summary>
    public class NotificationTakePatientMedicationAlertResponse : SuccessResponse<NotificationTakePatientMedicationAlert>
    {
        /// <summary>
        /// Initialize NotificationTakePatientMedicationAlertResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationTakePatientMedicationAlertResponse(NotificationTakePatientMedicationAlert model, string message) : base(model, message)
        {

        }
    }
}
