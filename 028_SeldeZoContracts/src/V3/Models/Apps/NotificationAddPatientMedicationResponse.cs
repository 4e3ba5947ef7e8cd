using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the response for a NotificationAddPatientMedication
    /// </summary>
    public class NotificationAddPatientMedicationResponse : SuccessResponse<NotificationAddPatientMedication>
    {
        /// <summary>
        /// Initialize NotificationAddPatientMedicationResponse
        /// </summary>
        /// <param name="model"></param>
        /// <param name="message"></param>
        public NotificationAddPatientMedicationResponse(NotificationAddPatientMedication model, string message) : base(model, message)
        {

        }
    }
}
