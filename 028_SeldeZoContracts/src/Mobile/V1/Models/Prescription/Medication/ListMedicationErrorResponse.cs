/*
 * Error response for listing medications. The message and zero or more error details pass through
 * to ErrorResponse.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using API.Responses;

    public class ListMedicationErrorResponse : ErrorResponse<ListMedicationErrorCode>
    {
        public ListMedicationErrorResponse(string message, params ErrorDetail<ListMedicationErrorCode>[] errors) : base(message, errors)
        {
        }
    }
}
