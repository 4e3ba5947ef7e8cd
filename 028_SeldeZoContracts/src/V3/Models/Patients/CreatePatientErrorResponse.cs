/*
 * Error response for patient creation; each error detail is typed by CreatePatientErrorCode, and
 * the constructor passes message and details straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class CreatePatientErrorResponse : ErrorResponse<CreatePatientErrorCode>
    {
        public CreatePatientErrorResponse(string message, params ErrorDetail<CreatePatientErrorCode>[] details) : base(message, details)
        {
        }

    }
}
