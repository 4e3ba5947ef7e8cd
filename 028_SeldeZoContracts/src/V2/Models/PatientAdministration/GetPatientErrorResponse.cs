/*
 * Error body for reading a patient; it passes the message and any GetPatientErrorCode details,
 * possibly none, to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class GetPatientErrorResponse : ErrorResponse<GetPatientErrorCode>
    {
        public GetPatientErrorResponse(string message, params ErrorDetail<GetPatientErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
