/*
 * Success envelope that wraps the new app user's id together with a message for the caller.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public class CreatedAppUserResponse : SuccessResponse<CreatedAppUserIdentifier>
    {
        public CreatedAppUserResponse(CreatedAppUserIdentifier model, string message) : base(model, message)
        {
        }
    }
}
