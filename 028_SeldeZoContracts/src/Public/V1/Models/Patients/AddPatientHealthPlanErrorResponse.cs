using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Encapsulates a response for a failed patient health plan addition  
    /// </summary>
    public class AddPatientHealthPlanErrorResponse : ErrorResponse<AddPatientHealthPlanErrorCode>
    {
        /// <summary>
        /// Carries errors from AddPatientHealthPlanErrorCode. Since details is params, one message
        /// can be returned with any number of detail entries.
        /// </summary>
        public AddPatientHealthPlanErrorResponse(string message, params ErrorDetail<AddPatientHealthPlanErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
