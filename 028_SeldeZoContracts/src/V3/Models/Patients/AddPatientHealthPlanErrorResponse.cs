/*
 * Error response typed by AddPatientHealthPlanErrorCode; its constructor adds nothing and forwards
 * the message and a params array of details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class AddPatientHealthPlanErrorResponse : ErrorResponse<AddPatientHealthPlanErrorCode>
    {
        public AddPatientHealthPlanErrorResponse(string message, params ErrorDetail<AddPatientHealthPlanErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
