/*
 * Error response for scheduling medication. The message and zero or more error details go
 * unchanged to ErrorResponse.
 */
namespace SeldeZo.Contracts.Mobile.V1.Models.Prescription.Medication
{
    using API.Responses;

    public class ScheduleMedicationErrorResponse : ErrorResponse<ScheduleMedicationErrorCode>
    {
        public ScheduleMedicationErrorResponse(string message, params ErrorDetail<ScheduleMedicationErrorCode>[] errors) : base(message, errors)
        {
        }
    }
}
