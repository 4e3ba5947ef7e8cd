/*
 * Error reply for listing surgery diagnoses, forwarding the message and zero or more typed details
 * to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryDiagnosisErrorResponse : ErrorResponse<ListSurgeryDiagnosisErrorCode>
    {
        public ListSurgeryDiagnosisErrorResponse(string message, params ErrorDetail<ListSurgeryDiagnosisErrorCode>[] details) : base(message, details)
        {
        }
    }
}
