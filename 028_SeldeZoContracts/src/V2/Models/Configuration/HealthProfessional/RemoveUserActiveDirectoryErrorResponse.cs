/*
 * Error response keyed by RemoveUserActiveDirectoryErrorCode; its constructor hands the message
 * and zero or more typed details to ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class RemoveUserActiveDirectoryErrorResponse : ErrorResponse<RemoveUserActiveDirectoryErrorCode>
    {
        public RemoveUserActiveDirectoryErrorResponse(string message, params ErrorDetail<RemoveUserActiveDirectoryErrorCode>[] details) : base(message, details)
        {
        }
    }
}
