/*
 * Error wrappers for adding an app version and for changing a version's compatibility, each keyed
 * by its own error-code enum. The constructors forward the message and any details to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class AddVersionErrorResponse : ErrorResponse<AddVersionErrorCode>
    {
        public AddVersionErrorResponse(string message, params ErrorDetail<AddVersionErrorCode>[] details) : base(message, details)
        {
        }
    }

    public class ChangeCompatibilityErrorResponse : ErrorResponse<ChangeCompatibilityErrorCode>
    {
        public ChangeCompatibilityErrorResponse(string message, params ErrorDetail<ChangeCompatibilityErrorCode>[] details) : base(message, details)
        {
        }
    }
}
