/*
 * Success response for the notification envelope. The message defaults to null, so a caller may
 * pass only the model.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using API.Responses;

    public class MedicationNotificationGenericResponse : SuccessResponse<MedicationNotificationGeneric>
    {
        public MedicationNotificationGenericResponse(MedicationNotificationGeneric model, string message = null) : base(model, message)
        {
        }
    }
}
