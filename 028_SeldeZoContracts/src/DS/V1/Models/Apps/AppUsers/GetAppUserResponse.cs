/*
 * Success payload for fetching an app user; the id model and message go to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers
{
    public class GetAppUserResponse : SuccessResponse<GetAppUserIdentifier>
    {
        public GetAppUserResponse(GetAppUserIdentifier model, string message) : base(model, message)
        {
        }
    }
}
