/*
 * Its details use PatientHistoryTransferDetailsErrorCode, and the constructor forwards the message
 * and any number of them to ErrorResponse without change.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class GetPatientHistoryTransferDetailsErrorResponse : ErrorResponse<PatientHistoryTransferDetailsErrorCode>
    {
        public GetPatientHistoryTransferDetailsErrorResponse(string message, params ErrorDetail<PatientHistoryTransferDetailsErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
