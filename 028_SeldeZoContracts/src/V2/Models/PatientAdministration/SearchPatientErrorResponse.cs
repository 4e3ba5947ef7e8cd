/*
 * Error body for patient searches; it forwards the message and zero or more SearchPatientErrorCode
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class SearchPatientErrorResponse : ErrorResponse<SearchPatientErrorCode>
    {
        public SearchPatientErrorResponse(string message, params ErrorDetail<SearchPatientErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
