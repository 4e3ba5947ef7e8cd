/*
 * Error payload forwarding a message and zero or more ListPredefinedRequestHistoryErrorCode
 * details to the ErrorResponse base constructor.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListPredefinedRequestHistoryErrorResponse : ErrorResponse<ListPredefinedRequestHistoryErrorCode>
    {
        public ListPredefinedRequestHistoryErrorResponse(string message, params ErrorDetail<ListPredefinedRequestHistoryErrorCode>[] details)
            : base(message, details) { }
    }
}
