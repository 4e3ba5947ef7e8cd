/*
 * Error body for updating a patient's deceased state; its codes come from
 * UpdatePatientDeathErrorCode and are forwarded with the message to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.PatientAdministration
{
    public class UpdateDeceasedStateErrorResponse : ErrorResponse<UpdatePatientDeathErrorCode>
    {
        public UpdateDeceasedStateErrorResponse(string message, params ErrorDetail<UpdatePatientDeathErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
