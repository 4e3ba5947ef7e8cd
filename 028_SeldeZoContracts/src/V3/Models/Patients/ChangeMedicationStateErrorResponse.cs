/*
 * Typed by ChangeMedicationStateErrorCode, this constructor hands its message and details, of
 * which there may be none, straight to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class ChangeMedicationStateErrorResponse : ErrorResponse<ChangeMedicationStateErrorCode>
    {
        public ChangeMedicationStateErrorResponse(string message, params ErrorDetail<ChangeMedicationStateErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
