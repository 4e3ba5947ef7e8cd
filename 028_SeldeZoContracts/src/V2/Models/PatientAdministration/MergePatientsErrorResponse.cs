/*
 * Error body for merging patients; it forwards the message and zero or more MergePatientsErrorCode
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class MergePatientsErrorResponse : ErrorResponse<MergePatientsErrorCode>
    {
        public MergePatientsErrorResponse(string message, params ErrorDetail<MergePatientsErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
