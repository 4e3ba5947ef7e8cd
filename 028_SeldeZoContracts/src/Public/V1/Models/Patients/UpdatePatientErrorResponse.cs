using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Encapsulates a response for a failed patient update  
    /// </summary>
    public class UpdatePatientErrorResponse : ErrorResponse<UpdatePatientErrorCode>
    {
        /// <summary>
        /// details is a params array, so an update failure can be reported with no detail entries
        /// or with several.
        /// </summary>
        public UpdatePatientErrorResponse(string message, params ErrorDetail<UpdatePatientErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
