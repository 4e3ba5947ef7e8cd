/*
 * Error reply to setting a patient's advance check-in, typed by SetPatientAdvanceCheckInErrorCode;
 * the params array lets callers pass zero or more details.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    public class SetPatientAdvanceCheckInErrorResponse : ErrorResponse<SetPatientAdvanceCheckInErrorCode>
    {
        public SetPatientAdvanceCheckInErrorResponse(string message, params ErrorDetail<SetPatientAdvanceCheckInErrorCode>[] details) : base(message, details) { }
    }
}
