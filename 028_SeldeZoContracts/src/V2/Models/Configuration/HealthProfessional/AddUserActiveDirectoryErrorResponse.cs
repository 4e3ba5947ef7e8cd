/*
 * Error response keyed by AddUserActiveDirectoryErrorCode; the constructor passes its message and
 * any number of error details to ErrorResponse.
 */
using API.Responses;


namespace SeldeZo.Contracts.V2.Models.Configuration.HealthProfessional
{
    public class AddUserActiveDirectoryErrorResponse : ErrorResponse<AddUserActiveDirectoryErrorCode>
    {
        public AddUserActiveDirectoryErrorResponse(string message, params ErrorDetail<AddUserActiveDirectoryErrorCode>[] details) : base(message, details)
        {
        }
    }
}
