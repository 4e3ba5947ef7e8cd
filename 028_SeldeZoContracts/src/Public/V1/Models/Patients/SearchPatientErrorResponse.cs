using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Encapsulates a response for a failed patient search
    /// </summary>
    public class SearchPatientErrorResponse : ErrorResponse<SearchPatientErrorCode>
    {
        /// <summary>
        /// details is a params array, so a failed search may carry no detail entries or several.
        /// </summary>
        public SearchPatientErrorResponse(string message, params ErrorDetail<SearchPatientErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
