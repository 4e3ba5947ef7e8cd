/*
 * Error response keyed by AddUserProfilesErrorCode; the params array lets callers pass zero or
 * more details straight to the base.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class AddUserProfilesErrorResponse : ErrorResponse<AddUserProfilesErrorCode>
    {
        public AddUserProfilesErrorResponse(string message, params ErrorDetail<AddUserProfilesErrorCode>[] details) : base(message, details)
        {
        }
    }
}
