/*
 * Starts a teleconsultation, which must exist and be IN_ROOM or IN_CONSULTATION. A scheduled one
 * is moved into consultation, the teleconsultation is associated with the request's SoapId, a
 * start event is recorded and the unit of work is committed. Waiting times are recalculated and a
 * state-updated notification is sent only after the commit, and neither step runs when validation
 * fails.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.StartTeleconsultation
{
    public class StartTeleconsultationCommandHandler : IRequestHandler<StartTeleconsultationCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;
        private readonly ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService;
        private readonly IEventNotifierService eventNotifierService;

        public StartTeleconsultationCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsObsoleteService teleconsultationEventsService,
            ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService,
            IEventNotifierService eventNotifierService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.eventNotifierService = eventNotifierService;
        }

        public async Task<ServiceResponse> Handle(StartTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
                return ServiceResponse.Error(string.Format("Teleconsultation {0} not found", request.TeleconsultationId));

            // Both IN_ROOM and IN_CONSULTATION pass, so a teleconsultation that is already
            // IN_CONSULTATION is accepted again. The error carries only a code.
            var validStates = new List<TeleconsultationState> {
                TeleconsultationState.IN_ROOM,
                TeleconsultationState.IN_CONSULTATION
            };

            if (!validStates.Contains(teleconsultation.State))
                return ServiceResponse.Error(new ServiceErrorDetail("invalid_teleconsultation_state"));

            // Only SCHEDULED teleconsultations get SetInConsultation, called with an empty string.
            // For example, an IN_ROOM teleconsultation of another type is still associated with
            // the SoapId but is not moved to IN_CONSULTATION here.
            if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
            {
                teleconsultation.SetInConsultation(string.Empty);
            }
            teleconsultation.AssociateToSoap(request.SoapId);

            await teleconsultationEventsService.StartTeleconsultationAsync(request.TeleconsultationId);
            await unitOfWork.CommitAsync();

            // Runs after the commit with false as its second argument, so a failure here or in the
            // notifier leaves the committed changes in place.
            await teleconsultationWaitingTimesService.ProcessUpdateTeleconsultationWaitingTimes(teleconsultation.Id, false);
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            return ServiceResponse.Success();
        }
    }
}
