/*
 * Error response for a medication state change. The message and zero or more error details go
 * unchanged to ErrorResponse.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using API.Responses;

    public class ChangeMedicationStateErrorResponse : ErrorResponse<ChangeMedicationStateErrorCode>
    {
        public ChangeMedicationStateErrorResponse(string message, params ErrorDetail<ChangeMedicationStateErrorCode>[] errors) : base(message, errors)
        {
        }
    }
}
