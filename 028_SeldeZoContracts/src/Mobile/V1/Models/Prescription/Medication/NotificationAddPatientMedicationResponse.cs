/*
 * Success response wrapping a NotificationAddPatientMedication. The model and message go unchanged
 * to SuccessResponse.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using API.Responses;

    public class NotificationAddPatientMedicationResponse : SuccessResponse<NotificationAddPatientMedication>
    {
        public NotificationAddPatientMedicationResponse(NotificationAddPatientMedication model, string message) : base(model, message)
        {
        }
    }
}
