/*
 * A success wrapper for an identifier-type result. The message defaults to null, so a caller may
 * pass only the model.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class GetAppUserIdentifierTypeResponse : SuccessResponse<GetAppUserIdentifierTypeResult>
    {
        public GetAppUserIdentifierTypeResponse(GetAppUserIdentifierTypeResult model, string message = null) : base(model, message)
        {
        }
    }
}
