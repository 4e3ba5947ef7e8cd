/*
 * Error body for patient updates; it forwards the message and zero or more UpdatePatientErrorCode
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class UpdatePatientErrorResponse : ErrorResponse<UpdatePatientErrorCode>
    {
        public UpdatePatientErrorResponse(string message, params ErrorDetail<UpdatePatientErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
