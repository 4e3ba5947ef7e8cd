/*
 * Error response for removing a patient from history; details use
 * RemovePatientFromHistoryErrorCode, and the params array lets callers pass zero or more of them.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class RemoveFromHistoryErrorResponse : ErrorResponse<RemovePatientFromHistoryErrorCode>
    {
        public RemoveFromHistoryErrorResponse(string message, params ErrorDetail<RemovePatientFromHistoryErrorCode>[] details) : base(message, details)
        {
        }
    }
}
