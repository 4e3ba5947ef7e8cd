/*
 * Error envelope for app user lookups; the params details array may be empty when only a message
 * applies.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public class GetAppUserErrorResponse : ErrorResponse<GetAppUserErrorCode>
    {
        public GetAppUserErrorResponse(
            string message,
            params ErrorDetail<GetAppUserErrorCode>[] details) : base(message, details)
        {
        }
    }
}
