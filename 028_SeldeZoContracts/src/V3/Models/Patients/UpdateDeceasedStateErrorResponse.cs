/*
 * Error response for updating a patient's deceased state; details use UpdatePatientDeathErrorCode,
 * and the constructor only forwards message and details to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class UpdateDeceasedStateErrorResponse : ErrorResponse<UpdatePatientDeathErrorCode>
    {
        public UpdateDeceasedStateErrorResponse(string message, params ErrorDetail<UpdatePatientDeathErrorCode>[] details) : base(message, details)
        {
        }
    }
}
