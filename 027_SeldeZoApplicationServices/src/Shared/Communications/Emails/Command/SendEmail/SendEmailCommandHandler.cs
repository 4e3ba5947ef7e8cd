/*
 * Sends one email through the legacy service in the name of the requesting user. The user is
 * loaded first to get the OrganizationId the legacy call needs. The legacy service's boolean
 * result becomes either a success message or the unable_to_send_email code. Exceptions are not
 * caught here, so failures in the lookup or the send reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Shared.Communications.Emails.Command.SendEmail
{
    public class SendEmailCommandHandler : IRequestHandler<SendEmailCommand, ServiceResponseWithVoidOrError<SendEmailCommandErrorCode>>
    {
        private readonly ILegacyService legacyService;
        private readonly IUsersRepository usersRepository;
        private readonly ILogger<SendEmailCommand> logger;

        public SendEmailCommandHandler(ILegacyService legacyService, IUsersRepository usersRepository, ILogger<SendEmailCommand> logger)
        {
            this.legacyService = legacyService;
            this.usersRepository = usersRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<SendEmailCommandErrorCode>> Handle(SendEmailCommand request, CancellationToken cancellationToken)
        {
            // This must run before the send, because user.OrganizationId is an argument to it.
            var user = await usersRepository.GetByIdAsync(request.UserId);

            // The first argument and the attachments are both null. The cast gives the null
            // attachment argument the type List<EmailAttachment> for overload resolution.
            var userEmailMessageWasSent = await legacyService.SendEmailMessageAsync(null, user.OrganizationId, request.Recipient, request.Subject, request.Body, request.UserId, (List<EmailAttachment>)null);

            // Only a false return maps to an error. The response carries the typed error code, not
            // a message.
            if (!userEmailMessageWasSent)
            {
                return ServiceResponseWithVoidOrError<SendEmailCommandErrorCode>.Error(
                    new ServiceErrorDetail<SendEmailCommandErrorCode>(SendEmailCommandErrorCode.unable_to_send_email));
            }
            else
            {
                return ServiceResponseWithVoidOrError<SendEmailCommandErrorCode>.Success("Email message sent with success");
            }
        }
    }
}
