/*
 * Success response for the take-medication alert. The message is optional and defaults to null.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using API.Responses;

    public class NotificationTakePatientMedicationAlertResponse : SuccessResponse<NotificationTakePatientMedicationAlert>
    {
        public NotificationTakePatientMedicationAlertResponse(NotificationTakePatientMedicationAlert model, string message = null) : base(model, message)
        {
        }
    }
}
