/*
 * Error payload for fetching an app user; the message and zero or more typed details go to the
 * base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers
{
    public class GetAppUserErrorResponse : ErrorResponse<GetAppUserErrorCode>
    {
        public GetAppUserErrorResponse(string message, params ErrorDetail<GetAppUserErrorCode>[] details)
        : base(message, details)
        {
        }
    }
}
