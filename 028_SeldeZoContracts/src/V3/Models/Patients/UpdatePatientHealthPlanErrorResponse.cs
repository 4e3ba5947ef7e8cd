/*
 * Error response typed by UpdatePatientHealthPlanErrorCode; the message and the params details,
 * possibly none, pass straight to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class UpdatePatientHealthPlanErrorResponse : ErrorResponse<UpdatePatientHealthPlanErrorCode>
    {
        public UpdatePatientHealthPlanErrorResponse(string message, params ErrorDetail<UpdatePatientHealthPlanErrorCode>[] details)
            : base(message, details)
        {

        }
    }
}
