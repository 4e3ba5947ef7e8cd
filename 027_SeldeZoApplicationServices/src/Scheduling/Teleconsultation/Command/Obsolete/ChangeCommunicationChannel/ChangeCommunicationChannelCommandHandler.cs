/*
 * Handles ChangeCommunicationChannelCommand. It loads the teleconsultation, sets the new channel
 * on it, records the change through the obsolete events service, commits the unit of work and then
 * sends a state-updated notification. If the teleconsultation is missing, it returns an error
 * response and changes nothing. Because the notification follows the commit, a notification goes
 * out only after the change has been saved.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ChangeCommunicationChannel
{
    public class ChangeCommunicationChannelCommandHandler : IRequestHandler<ChangeCommunicationChannelCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;
        private readonly IEventNotifierService eventNotifierService;

        public ChangeCommunicationChannelCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsObsoleteService teleconsultationEventsService,
            IEventNotifierService eventNotifierService
        )
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.eventNotifierService = eventNotifierService;
        }

        public async Task<ServiceResponse> Handle(ChangeCommunicationChannelCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            // In this case the response has only a message and no ServiceErrorDetail code, unlike
            // the check-in handler's not-found error.
            if (teleconsultation == null)
            {
                return ServiceResponse.Error($"Teleconsultation {request.TeleconsultationId} not found");
            }

            // This changes the loaded domain object in memory only. CommitAsync below is what
            // saves it.
            teleconsultation.SetChannel(request.Channel);
            await teleconsultationEventsService.ChangeCommunicationChannelAsync(teleconsultation.Id);

            await unitOfWork.CommitAsync();

            // This runs after CommitAsync, so if the commit throws, no notification is sent.
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            return ServiceResponse.Success();
        }
    }
}
