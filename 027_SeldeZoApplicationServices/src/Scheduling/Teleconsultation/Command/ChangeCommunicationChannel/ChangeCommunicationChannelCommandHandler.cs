/*
 * Switches the communication channel of an existing teleconsultation. The handler loads the
 * teleconsultation and fails with invalid_teleconsultation when it does not exist. Otherwise it
 * sets the channel on the entity, records the change through the events service, commits, and then
 * notifies listeners that the teleconsultation's state changed. All logging after the lookup runs
 * inside a trace scope keyed by the teleconsultation id.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Logging;
using Logging.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ChangeCommunicationChannel
{
    public class ChangeCommunicationChannelCommandHandler : IRequestHandler<ChangeCommunicationChannelCommand, ServiceResponseWithVoidOrError<ChangeCommunicationChannelCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository _teleconsultationsRepository;
        private readonly IUnitOfWork _unitOfWork;
        private readonly ITeleconsultationEventsService _teleconsultationEventsService;
        private readonly IEventNotifierService _eventNotifierService;
        private readonly ILogger<ChangeCommunicationChannelCommandHandler> _logger;

        public ChangeCommunicationChannelCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsService teleconsultationEventsService,
            IEventNotifierService eventNotifierService,
            ILogger<ChangeCommunicationChannelCommandHandler> logger)
        {
            _teleconsultationsRepository = teleconsultationsRepository;
            _unitOfWork = unitOfWork;
            _teleconsultationEventsService = teleconsultationEventsService;
            _eventNotifierService = eventNotifierService;
            _logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<ChangeCommunicationChannelCommandErrorCode>> Handle(ChangeCommunicationChannelCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await _teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                _logger.LogWarning("Couldn't change communication channel because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                // The requested id goes into the error detail as text so the caller can see which
                // teleconsultation was missing.
                return ServiceResponseWithVoidOrError<ChangeCommunicationChannelCommandErrorCode>.Error(
                    new ServiceErrorDetail<ChangeCommunicationChannelCommandErrorCode>(
                        ChangeCommunicationChannelCommandErrorCode.invalid_teleconsultation,
                        request.TeleconsultationId.ToString()));
            }

            // The trace scope opens only once the entity is found, so every log entry below
            // carries its id; the scope is disposed on either return or exception.
            using (_logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                teleconsultation.SetChannel(request.Channel);
                _teleconsultationEventsService.ChangeCommunicationChannelTransaction(teleconsultation);

                // The commit precedes the notification, so listeners reacting to the state update
                // find the new channel already saved. If the commit throws, no notification is
                // sent.
                await _unitOfWork.CommitAsync();

                await _eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

                _logger.LogInformation("Changed communication channel for teleconsultation {TeleconsultationId} to {Channel}", teleconsultation.Id, request.Channel);
                return ServiceResponseWithVoidOrError<ChangeCommunicationChannelCommandErrorCode>.Success();
            }
        }
    }
}
