/*
 * Error response typed by ScheduleMedicationErrorCode that forwards its message and any details to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class ScheduleMedicationErrorResponse : ErrorResponse<ScheduleMedicationErrorCode>
    {
        public ScheduleMedicationErrorResponse(string message, params ErrorDetail<ScheduleMedicationErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
