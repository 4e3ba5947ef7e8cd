/*
 * Response contracts for creating and updating a user. A successful creation returns a
 * HealthProfessionalIdentifier, a successful update carries only a message, and both error
 * responses are keyed by their own error code enums.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class CreateUserResponse : SuccessResponse<HealthProfessionalIdentifier>
    {
        public CreateUserResponse(HealthProfessionalIdentifier model, string message) : base(model, message)
        {
        }
    }

    public class CreateUserErrorResponse : ErrorResponse<CreateUserErrorCode>
    {
        public CreateUserErrorResponse(string message, params ErrorDetail<CreateUserErrorCode>[] details) : base(message, details)
        {
        }
    }

    /// <summary>
    /// Uses the non-generic SuccessResponse, so no model is returned after an update.
    /// </summary>
    public class UpdateUserResponse : SuccessResponse
    {
        public UpdateUserResponse(string message) : base(message)
        {
        }
    }

    public class UpdateUserErrorResponse : ErrorResponse<UpdateUserErrorCode>
    {
        public UpdateUserErrorResponse(string message, params ErrorDetail<UpdateUserErrorCode>[] details) : base(message, details)
        {
        }
    }
}
