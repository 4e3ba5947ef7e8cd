/*
 * Marks the patient as confirmed on a FOR_NOW teleconsultation, saves the change and then
 * announces the state update. Handle stops at the first failed check: first a missing
 * teleconsultation, then a type other than FOR_NOW. It then calls ConfirmPatient on the entity and
 * passes the changed entity to ITeleconsultationWaitingTimeService. Next it commits the unit of
 * work, and only afterwards calls the event notifier with the teleconsultation id, so no
 * notification goes out if the commit throws.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetConfirmPatient
{
    public class SetConfirmPatientCommandHandler : IRequestHandler<SetConfirmPatientCommand, ServiceResponseWithVoidOrError<SetConfirmPatientCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ILogger<SetConfirmPatientCommandHandler> logger;

        public SetConfirmPatientCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService,
            IEventNotifierService eventNotifierService,
            ILogger<SetConfirmPatientCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.eventNotifierService = eventNotifierService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<SetConfirmPatientCommandErrorCode>> Handle(SetConfirmPatientCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // This handler returns at once with a single error here, since nothing else can be
            // checked without the entity.
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't set patient confirmed because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<SetConfirmPatientCommandErrorCode>.Error(
                    new ServiceErrorDetail<SetConfirmPatientCommandErrorCode>(SetConfirmPatientCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            // Using teleconsultation.Id is possible here because the null case has already
            // returned.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // Only the type is checked by this handler; any other type gives
                // invalid_teleconsultation_type with no detail.
                if (teleconsultation.Type != Domain.Scheduling.Teleconsultation.Models.Enums.TeleconsultationType.FOR_NOW)
                {
                    logger.LogWarning("Couldn't set patient confirmed because teleconsultation type is {TeleconsultationType}", teleconsultation.Type);
                    return ServiceResponseWithVoidOrError<SetConfirmPatientCommandErrorCode>.Error(
                        new ServiceErrorDetail<SetConfirmPatientCommandErrorCode>(SetConfirmPatientCommandErrorCode.invalid_teleconsultation_type));
                }

                // The entity is changed first, so the waiting-time update receives the confirmed
                // teleconsultation, and both steps come before CommitAsync, the handler's only
                // save step.
                teleconsultation.ConfirmPatient();
                await teleconsultationWaitingTimesService.UpdateTransactionAsync(teleconsultation);
                await unitOfWork.CommitAsync();

                // The notification follows the commit, so it is sent only after CommitAsync
                // completes without throwing; it receives just the id.
                await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

                logger.LogInformation("Set patient confirmed for teleconsultation {TeleconsultationId}", teleconsultation.Id);
            }

            return ServiceResponseWithVoidOrError<SetConfirmPatientCommandErrorCode>.Success();
        }
    }
}
