/*
 * Error reply for registering a patient surgery, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class RegisterPatientSurgeryErrorResponse : ErrorResponse<RegisterPatientSurgeryErrorCode>
    {
        public RegisterPatientSurgeryErrorResponse(string message, params ErrorDetail<RegisterPatientSurgeryErrorCode>[] details) : base(message, details)
        {
        }
    }
}
