/*
 * Error payload forwarding a message and zero or more SetPredefinedRequestErrorCode details
 * unchanged to the ErrorResponse base constructor.
 */
using API.Responses;
using SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Patient;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class SetPredefinedRequestErrorResponse : ErrorResponse<SetPredefinedRequestErrorCode>
    {
        public SetPredefinedRequestErrorResponse(string message, params ErrorDetail<SetPredefinedRequestErrorCode>[] details)
            : base(message, details) { }
    }
}
