/*
 * Error envelope for changing a patient's bed; it forwards the message and typed details to the
 * base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class ChangeBedErrorResponse : ErrorResponse<ChangeBedErrorCode>
    {
        public ChangeBedErrorResponse(string message, params ErrorDetail<ChangeBedErrorCode>[] details) : 
            base(message, details)
        {
        }
    }
}
