/*
 * Error payload forwarding a message and zero or more ChangeBedErrorCode details to the
 * ErrorResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ChangeBedErrorResponse : ErrorResponse<ChangeBedErrorCode>
    {
        public ChangeBedErrorResponse(string message, params ErrorDetail<ChangeBedErrorCode>[] details) 
            : base(message, details) { }
    }
}
