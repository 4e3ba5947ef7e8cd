/*
 * Passes a message and zero or more AddPatientHealthPlanErrorCode details unchanged to the
 * ErrorResponse base constructor, forming the error reply.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Patients
{
    public class AddPatientHealthPlanErrorResponse : ErrorResponse<AddPatientHealthPlanErrorCode>
    {
        /// <inheritdoc />
        public AddPatientHealthPlanErrorResponse(string message, params ErrorDetail<AddPatientHealthPlanErrorCode>[] details) :
            base(message, details)
        {
        }
    }
}
