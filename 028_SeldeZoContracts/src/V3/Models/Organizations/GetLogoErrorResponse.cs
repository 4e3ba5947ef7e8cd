/*
 * Error reply for fetching a logo, forwarding the message and zero or more details.
 */
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class GetLogoErrorResponse : ErrorResponse<GetLogoErrorCode>
    {
        public GetLogoErrorResponse(string message, params ErrorDetail<GetLogoErrorCode>[] details) : base(message, details)
        {
        }
    }
}
