/*
 * Error payload forwarding a message and zero or more ListPredefinedRequestsErrorCode details to
 * the ErrorResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListPredefinedRequestsErrorResponse : ErrorResponse<ListPredefinedRequestsErrorCode>
    {
        public ListPredefinedRequestsErrorResponse(string message, params ErrorDetail<ListPredefinedRequestsErrorCode>[] details)
            : base(message, details) { }
    }
}
