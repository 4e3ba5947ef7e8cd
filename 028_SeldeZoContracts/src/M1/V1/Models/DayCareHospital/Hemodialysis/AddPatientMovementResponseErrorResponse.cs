/*
 * Error payload for adding a patient movement, typed by AddPatientMovementErrorCode; callers may
 * pass zero or more error details after the message.
 */
using API.Responses;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class AddPatientMovementResponseErrorResponse : ErrorResponse<AddPatientMovementErrorCode>
    {
        public AddPatientMovementResponseErrorResponse(string message, params ErrorDetail<AddPatientMovementErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
