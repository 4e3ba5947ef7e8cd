/*
 * Error response typed by UpdatePatientErrorCode that forwards its message and details to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class UpdatePatientErrorResponse : ErrorResponse<UpdatePatientErrorCode>
    {
        public UpdatePatientErrorResponse(string message, params ErrorDetail<UpdatePatientErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
