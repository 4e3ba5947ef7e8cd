/*
 * Success envelope pairing a looked-up app user id with a descriptive message.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Apps.AppUsers
{
    public class GetAppUserResponse : SuccessResponse<GetAppUserIdentifier>
    {
        public GetAppUserResponse(GetAppUserIdentifier model, string message) : base(model, message)
        {
        }
    }
}
