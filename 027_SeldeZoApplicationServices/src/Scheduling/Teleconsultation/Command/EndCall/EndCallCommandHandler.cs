/*
 * Ends the call of an existing teleconsultation. It loads the entity, lets the events service
 * apply the end-call transaction, commits, and only then sends two notifications: patient-answered
 * and state-updated. A missing teleconsultation yields an invalid_teleconsultation error carrying
 * the requested id as text, and nothing is committed or notified.
 */
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using API.UnitOfWork;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Shared.Infrastructure;
using Logging.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.EndCall
{
    public class EndCallCommandHandler : IRequestHandler<EndCallCommand, ServiceResponseWithVoidOrError<EndCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ILogger<EndCallCommandHandler> logger;

        public EndCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, ITeleconsultationEventsService teleconsultationEventsService, IEventNotifierService eventNotifierService, ILogger<EndCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.eventNotifierService = eventNotifierService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<EndCallCommandErrorCode>> Handle(EndCallCommand request, CancellationToken cancellationToken)
        {
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // The not-found warning is logged before the trace scope opens, since the scope needs
            // the loaded entity's Id.
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't end call because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<EndCallCommandErrorCode>.Error(new ServiceErrorDetail<EndCallCommandErrorCode>(EndCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                teleconsultationEventsService.EndCallTransaction(teleconsultation);

                // The commit comes before the notifications, so listeners are told only about a
                // state already saved. If the commit throws, no notification goes out; if a
                // notification fails, the ended call stays saved.
                await unitOfWork.CommitAsync();

                await eventNotifierService.NotifyPatientAnsweredCallAsync(request.TeleconsultationId, string.Empty);
                // Both notifications are awaited in turn, so the state update is sent only after
                // the answered-call notification completes.
                await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(request.TeleconsultationId);

                logger.LogInformation("Ended call for teleconsultation {TeleconsultationId}", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<EndCallCommandErrorCode>.Success();
            }
        }
    }
}
