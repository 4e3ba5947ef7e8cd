/*
 * Handles the multi-recipient email request by checking the recipient list and passing it to
 * IEmailSender as an array. Any exception the sender throws is logged as a warning and turned into
 * an error response, so callers get a ServiceResponse rather than an exception.
 */
using MediatR;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.Communications.Emails.Command.Obsolete.SendEmail
{
    public class SendEmailCommandHandler : IRequestHandler<SendEmailCommand, ServiceResponse>
    {
        private readonly IEmailSender emailSender;
        private readonly ILogger<SendEmailCommandHandler> logger;

        public SendEmailCommandHandler(IEmailSender emailSender, ILogger<SendEmailCommandHandler> logger)
        {
            this.emailSender = emailSender;
            this.logger = logger;
        }

        public async Task<ServiceResponse> Handle(SendEmailCommand request, CancellationToken cancellationToken)
        {
            // A null or empty list returns invalid_recipients before the sender is called.
            if (request.Recipients == null || request.Recipients.Count == 0)
            {
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_recipients"));
            }

            try
            {
                // SendEmail is synchronous and nothing in this method is awaited, so the returned
                // task is already complete when Handle returns.
                emailSender.SendEmail(request.Subject, request.Body, request.Recipients.ToArray());
            }
            catch (Exception ex)
            {
                logger.LogWarning(ex, "Error sending e-mail");
                // The exception message is copied into the response text, next to the fixed
                // error_sending_email code.
                return ServiceResponse.Error($"Error sending email: {ex.Message}", new ServiceErrorDetail("error_sending_email"));
            }

            return ServiceResponse.Success();
        }
    }
}
