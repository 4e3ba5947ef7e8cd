/*
 * Error response keyed on GetPatientErrorCode; the message and zero or more ErrorDetail entries go
 * straight to the ErrorResponse base with no extra logic.
 */
using API.Responses;
using SeldeZo.Contracts.V3.Models.Shared;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class GetPatientErrorResponse : ErrorResponse<GetPatientErrorCode>
    {
        public GetPatientErrorResponse(string message, params ErrorDetail<GetPatientErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
