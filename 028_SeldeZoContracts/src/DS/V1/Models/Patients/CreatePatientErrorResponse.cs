using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Error returned while failing to create a Patient.
    /// </summary>
    public class CreatePatientErrorResponse : ErrorResponse<CreatePatientErrorCode>
    {
        /// <inheritdoc />
        public CreatePatientErrorResponse(string message, params ErrorDetail<CreatePatientErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
