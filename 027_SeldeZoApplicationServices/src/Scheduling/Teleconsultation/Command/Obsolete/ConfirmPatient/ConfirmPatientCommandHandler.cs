/*
 * Handles ConfirmPatientCommand. It loads the teleconsultation named by the request, confirms the
 * patient on it, commits, then recalculates waiting times and sends a state-updated notification.
 * If the teleconsultation is missing, it returns a message-only error response before anything
 * changes. These are the same confirmation steps the check-in handler takes, but without setting a
 * channel or payment and without any ownership or payment checks.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ConfirmPatient
{
    public class ConfirmPatientCommandHandler : IRequestHandler<ConfirmPatientCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService;
        private readonly IEventNotifierService eventNotifierService;

        public ConfirmPatientCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService,
            IEventNotifierService eventNotifierService
        )
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.eventNotifierService = eventNotifierService;
        }

        public async Task<ServiceResponse> Handle(ConfirmPatientCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                return ServiceResponse.Error($"Teleconsultation {request.TeleconsultationId} not found");
            }

            // ConfirmPatient changes only the in-memory object. The CommitAsync call right after
            // it is what saves the change.
            teleconsultation.ConfirmPatient();
            await unitOfWork.CommitAsync();

            // Both the waiting-time update and the notification come after the commit, so neither
            // runs if CommitAsync throws. The waiting-time call is made without await.
            teleconsultationWaitingTimesService.UpdateTeleconsultationWaitingTimes(teleconsultation.Id);

            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            return ServiceResponse.Success();
        }
    }
}
