/*
 * Error body for patient creation; it passes a message and zero or more CreatePatientErrorCode
 * details unchanged to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class CreatePatientErrorResponse : ErrorResponse<CreatePatientErrorCode>
    {
        public CreatePatientErrorResponse(string message, params ErrorDetail<CreatePatientErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
