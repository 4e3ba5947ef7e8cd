/*
 * Error envelope for listing predefined requests; it forwards its message and any typed details to
 * the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class ListPredefinedRequestsErrorResponse : ErrorResponse<ListPredefinedRequestsErrorCode>
    {
        public ListPredefinedRequestsErrorResponse(string message, params ErrorDetail<ListPredefinedRequestsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
