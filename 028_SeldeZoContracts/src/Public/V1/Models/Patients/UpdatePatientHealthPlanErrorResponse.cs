using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Patients
{
    /// <summary>
    /// Encapsulates a response for a failed patient health plan update  
    /// </summary>
    public class UpdatePatientHealthPlanErrorResponse : ErrorResponse<UpdatePatientHealthPlanErrorCode>
    {
        /// <summary>
        /// Carries errors from UpdatePatientHealthPlanErrorCode, not from UpdatePatientErrorCode.
        /// details may be empty.
        /// </summary>
        public UpdatePatientHealthPlanErrorResponse(string message, params ErrorDetail<UpdatePatientHealthPlanErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
