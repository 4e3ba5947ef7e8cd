/*
 * Failure reply for sending an email, passing the message and SendEmailErrorCode details to
 * ErrorResponse.
 */
using API.Responses;

namespace SeldeZo.Contracts.Public.V1.Models.Communications.Email
{
    public class SendEmailErrorResponse : ErrorResponse<SendEmailErrorCode>
    {
        public SendEmailErrorResponse(string message, params ErrorDetail<SendEmailErrorCode>[] details) : base(message, details)
        { }
    }
}
