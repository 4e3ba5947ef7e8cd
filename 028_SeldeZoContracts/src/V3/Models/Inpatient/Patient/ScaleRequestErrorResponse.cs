/*
 * Error payload forwarding a message and zero or more ScaleRequestErrorCode details to the
 * ErrorResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ScaleRequestErrorResponse : ErrorResponse<ScaleRequestErrorCode>
    {
        public ScaleRequestErrorResponse(string message, params ErrorDetail<ScaleRequestErrorCode>[] details)
            : base(message, details) { }
    }
}
