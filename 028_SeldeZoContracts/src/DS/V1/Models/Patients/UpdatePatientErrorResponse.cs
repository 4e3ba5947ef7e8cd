using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Error returned while failing to Update a Patient.
    /// </summary>
    public class UpdatePatientErrorResponse : ErrorResponse<UpdatePatientErrorCode>
    {
        /// <inheritdoc />
        public UpdatePatientErrorResponse(string message, params ErrorDetail<UpdatePatientErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
