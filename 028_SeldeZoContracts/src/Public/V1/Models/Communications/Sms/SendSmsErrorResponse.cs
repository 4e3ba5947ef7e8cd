/*
 * Failure reply for sending an SMS. It forwards its message and any SendSmsErrorCode details,
 * possibly none, to ErrorResponse.
 */
using API.Responses;
using SeldeZo.Contracts.Public.V1.Models.Shared;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Public.V1.Models.Communications.Sms
{
    public class SendSmsErrorResponse : ErrorResponse<SendSmsErrorCode>
    {
        public SendSmsErrorResponse(string message, params ErrorDetail<SendSmsErrorCode>[] details) : base(message, details)
        { }
    }
}
