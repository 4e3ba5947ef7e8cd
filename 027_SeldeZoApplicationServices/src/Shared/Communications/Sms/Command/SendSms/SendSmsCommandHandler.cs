/*
 * Sends one SMS through the legacy service for the requesting user. It loads the user to get their
 * OrganizationId, passes the number and text unchanged, and maps the boolean result to success or
 * unable_to_send_sms. No try block surrounds the calls, so exceptions propagate to the caller.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.HealthProfessionals.Repositories;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Shared.Communications.Sms.Command.SendSms
{
    public class SendSmsCommandHandler : IRequestHandler<SendSmsCommand, ServiceResponseWithVoidOrError<SendSmsCommandErrorCode>>
    {
        private readonly ILegacyService legacyService;
        private readonly IUsersRepository usersRepository;
        private readonly ILogger<SendSmsCommandHandler> logger;

        public SendSmsCommandHandler(ILegacyService legacyService, IUsersRepository usersRepository, ILogger<SendSmsCommandHandler> logger)
        {
            this.legacyService = legacyService;
            this.usersRepository = usersRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<SendSmsCommandErrorCode>> Handle(SendSmsCommand request, CancellationToken cancellationToken)
        {
            // The user lookup comes first because OrganizationId is needed for the send below.
            var user = await usersRepository.GetByIdAsync(request.UserId);

            // The mobile number and text are not validated here; the legacy service receives them
            // as given, with null as the first argument.
            var successMessageWasSent = await legacyService.SendSmsMessageAsync(null, user.OrganizationId, request.MobileNumber, request.TextMessage, request.UserId);

            // A false result, meaning the message was not sent, becomes the typed error code
            // unable_to_send_sms.
            if (!successMessageWasSent) 
            {
                return ServiceResponseWithVoidOrError<SendSmsCommandErrorCode>.Error(
                    new ServiceErrorDetail<SendSmsCommandErrorCode>(SendSmsCommandErrorCode.unable_to_send_sms));
            }
            else
            {
                return ServiceResponseWithVoidOrError<SendSmsCommandErrorCode>.Success("Sms message sent with success");
            }
        }
    }
}
