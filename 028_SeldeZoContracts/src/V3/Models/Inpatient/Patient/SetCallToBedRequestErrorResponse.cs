/*
 * Error payload forwarding a message and zero or more SetCallToBedRequestErrorCode details to the
 * ErrorResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class SetCallToBedRequestErrorResponse : ErrorResponse<SetCallToBedRequestErrorCode>
    {
        public SetCallToBedRequestErrorResponse(string message, params ErrorDetail<SetCallToBedRequestErrorCode>[] details)
            : base(message, details) { }
    }
}
