/*
 * Error envelope for listing predefined request history; it forwards the message and zero or more
 * typed details unchanged.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    public class ListPredefinedRequestHistoryErrorResponse : ErrorResponse<ListPredefinedRequestHistoryErrorCode>
    {
        public ListPredefinedRequestHistoryErrorResponse(string message, params ErrorDetail<ListPredefinedRequestHistoryErrorCode>[] details) : 
            base(message, details)
        {
        }
    }
}
