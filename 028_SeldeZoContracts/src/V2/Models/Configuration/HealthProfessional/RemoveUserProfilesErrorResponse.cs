/*
 * Error response keyed by RemoveUserProfilesErrorCode; it forwards its message and any typed error
 * details to the ErrorResponse base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class RemoveUserProfilesErrorResponse : ErrorResponse<RemoveUserProfilesErrorCode>
    {
        public RemoveUserProfilesErrorResponse(string message, params ErrorDetail<RemoveUserProfilesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
