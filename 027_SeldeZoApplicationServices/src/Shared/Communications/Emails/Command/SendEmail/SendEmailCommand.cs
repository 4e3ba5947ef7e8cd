/*
 * MediatR request to email a single address on behalf of a user. The user's id lets the handler
 * resolve their organization.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.Communications.Emails.Command.SendEmail
{
    public class SendEmailCommand : IRequest<ServiceResponseWithVoidOrError<SendEmailCommandErrorCode>>
    {
        /// <summary>
        /// Recipient comes first in the parameter list but is assigned last. Callers must pass it
        /// before subject and body.
        /// </summary>
        public SendEmailCommand(string recipient, string subject, string body, long userId)
        {
            Subject = subject;
            Body = body;
            UserId = userId;
            Recipient = recipient;
        }

        public string Subject { get; }
        public string Body { get; }
        public long UserId { get; }
        public string Recipient { get; }
    }
}
