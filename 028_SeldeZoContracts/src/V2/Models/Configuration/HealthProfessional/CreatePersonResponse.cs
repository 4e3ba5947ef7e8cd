/*
 * Response contracts for creating and updating a person: one success type that returns a
 * HealthProfessionalIdentifier, and two error types keyed by their own error code enums.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class CreatePersonResponse : SuccessResponse<HealthProfessionalIdentifier>
    {
        public CreatePersonResponse(HealthProfessionalIdentifier model, string message) : base(model, message)
        {
        }
    }

    /// <summary>
    /// Calling this with only a message passes an empty details array to the base.
    /// </summary>
    public class CreatePersonErrorResponse : ErrorResponse<CreatePersonErrorCode>
    {
        public CreatePersonErrorResponse(string message, params ErrorDetail<CreatePersonErrorCode>[] details) : base(message, details)
        {
        }
    }

    public class UpdatePersonErrorResponse : ErrorResponse<UpdatePersonErrorCode>
    {
        public UpdatePersonErrorResponse(string message, params ErrorDetail<UpdatePersonErrorCode>[] details) : base(message, details)
        {
        }
    }
}
