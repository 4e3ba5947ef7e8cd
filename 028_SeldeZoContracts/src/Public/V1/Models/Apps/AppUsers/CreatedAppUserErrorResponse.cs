/*
 * Error envelope for app user creation that passes a message and any number of coded details to
 * the shared base.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public class CreatedAppUserErrorResponse : ErrorResponse<CreatedAppUserErrorCode>
    {
        public CreatedAppUserErrorResponse(
            string message,
            params ErrorDetail<CreatedAppUserErrorCode>[] details) : base(message, details)
        {
        }
    }
}
