/*
 * Error reply for adding a surgery diagnosis, forwarding the message and zero or more details to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class AddSurgeryDiagnosisErrorResponse : ErrorResponse<AddSurgeryDiagnosisErrorCode>
    {
        public AddSurgeryDiagnosisErrorResponse(string message, params ErrorDetail<AddSurgeryDiagnosisErrorCode>[] details) : base(message, details)
        {
        }
    }
}
