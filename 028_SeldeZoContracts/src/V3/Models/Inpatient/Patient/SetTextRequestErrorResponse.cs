/*
 * Error payload forwarding a message and zero or more SetTextRequestErrorCode details to the
 * ErrorResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class SetTextRequestErrorResponse : ErrorResponse<SetTextRequestErrorCode>
    {
        public SetTextRequestErrorResponse(string message, params ErrorDetail<SetTextRequestErrorCode>[] details)
            : base(message, details) { }
    }
}
