/*
 * Success response wrapping one ScheduleMedicationResult, together with a message, through
 * SuccessResponse.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using API.Responses;

    public class ScheduleMedicationResponse : SuccessResponse<ScheduleMedicationResult>
    {
        public ScheduleMedicationResponse(ScheduleMedicationResult model, string message) : base(model, message)
        {
        }
    }
}
