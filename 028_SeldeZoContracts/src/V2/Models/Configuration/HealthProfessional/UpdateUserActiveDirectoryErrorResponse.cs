/*
 * Error response keyed by UpdateUserActiveDirectoryErrorCode; the message and zero or more typed
 * details go straight to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class UpdateUserActiveDirectoryErrorResponse : ErrorResponse<UpdateUserActiveDirectoryErrorCode>
    {
        public UpdateUserActiveDirectoryErrorResponse(string message, params ErrorDetail<UpdateUserActiveDirectoryErrorCode>[] details) : base(message, details)
        {
        }
    }
}
