/*
 * Error response for transferring a patient to history; details use
 * TransferPatientToHistoryErrorCode, and the params array lets callers pass zero or more of them.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class TransferToHistoryErrorResponse : ErrorResponse<TransferPatientToHistoryErrorCode>
    {
        public TransferToHistoryErrorResponse(string message, params ErrorDetail<TransferPatientToHistoryErrorCode>[] details) : base(message, details)
        {
        }
    }
}
