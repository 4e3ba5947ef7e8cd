/*
 * MediatR request that sends one subject and body to a list of addresses at once. It is answered
 * with a plain ServiceResponse.
 */
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.Communications.Emails.Command.Obsolete.SendEmail
{
    public class SendEmailCommand : IRequest<ServiceResponse>
    {
        public SendEmailCommand(string subject, string body, List<string> recipients)
        {
            Subject = subject;
            Body = body;
            // The list reference is stored as given. The handler rejects a null or empty list.
            Recipients = recipients;
        }

        public string Subject { get; }
        public string Body { get; }
        public List<string> Recipients { get; }
    }
}
