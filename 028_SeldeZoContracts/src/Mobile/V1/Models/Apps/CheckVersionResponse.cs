/*
 * Wraps an ApplicationCompatibility result on success and CheckVersionErrorCode details on
 * failure. Both constructors only forward their arguments to the API.Responses bases.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class CheckVersionResponse : SuccessResponse<ApplicationCompatibility>
    {
        public CheckVersionResponse(ApplicationCompatibility model, string message) : base(model, message)
        {
        }
    }

    public class CheckVersionErrorResponse : ErrorResponse<CheckVersionErrorCode>
    {
        public CheckVersionErrorResponse(string message, params ErrorDetail<CheckVersionErrorCode>[] details) : base(message, details)
        {
        }
    }
}
