/*
 * Success response that wraps one ChangeMedicationStateResult. The model and message go straight
 * to SuccessResponse, with no checks here.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using API.Responses;

    public class ChangeMedicationStateResponse : SuccessResponse<ChangeMedicationStateResult>
    {
        public ChangeMedicationStateResponse(ChangeMedicationStateResult model, string message) : base(model, message)
        {
        }
    }
}
