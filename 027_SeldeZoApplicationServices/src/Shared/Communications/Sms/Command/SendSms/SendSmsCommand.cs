/*
 * Immutable MediatR request carrying a mobile number, message text and user id; its handler
 * answers with an empty success or an error coded by SendSmsCommandErrorCode.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Shared.Communications.Sms.Command.SendSms
{
    public class SendSmsCommand : IRequest<ServiceResponseWithVoidOrError<SendSmsCommandErrorCode>>
    {
        public SendSmsCommand(string mobileNumber, string textMessage, long userId)
        {
            MobileNumber = mobileNumber;
            TextMessage = textMessage;
            UserId = userId;
        }

        public string MobileNumber { get; }
        public string TextMessage { get; }
        public long UserId { get; }
    }
}
