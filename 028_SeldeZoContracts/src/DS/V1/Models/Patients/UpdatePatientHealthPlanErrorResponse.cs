using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    /// <summary>
    /// Error returned while failing to Update a Patient.
    /// </summary>
    public class UpdatePatientHealthPlanErrorResponse : ErrorResponse<UpdatePatientHealthPlanErrorCode>
    {
        /// <inheritdoc />
        public UpdatePatientHealthPlanErrorResponse(string message, params ErrorDetail<UpdatePatientHealthPlanErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
