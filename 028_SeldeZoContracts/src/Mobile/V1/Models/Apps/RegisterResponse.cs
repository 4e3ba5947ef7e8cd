/*
 * Wraps a RegisterResult on success and RegisterErrorCode details on failure. Both constructors
 * only forward their arguments to the API.Responses bases.
 */
using API.Responses;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class RegisterResponse : SuccessResponse<RegisterResult>
    {
        public RegisterResponse(RegisterResult model, string message) : base(model, message)
        {
        }
    }

    public class RegisterErrorResponse : ErrorResponse<RegisterErrorCode>
    {
        public RegisterErrorResponse(string message, params ErrorDetail<RegisterErrorCode>[] details) : base(message, details)
        {
        }
    }
}
