using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Error returned while failing to get a Patient.
    /// </summary>
    public class SearchPatientErrorResponse : ErrorResponse<SearchPatientErrorCode>
    {
        /// <inheritdoc />
        public SearchPatientErrorResponse(string message, params ErrorDetail<SearchPatientErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
