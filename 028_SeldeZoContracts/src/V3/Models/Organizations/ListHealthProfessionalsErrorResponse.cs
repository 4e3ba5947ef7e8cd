/*
 * Error reply for listing health professionals, forwarding the message and zero or more typed
 * details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class ListHealthProfessionalsErrorResponse : ErrorResponse<ListHealthProfessionalsErrorCode>
    {
        public ListHealthProfessionalsErrorResponse(string message, params ErrorDetail<ListHealthProfessionalsErrorCode>[] details) : base(message, details)
        {
        }
    }
}
