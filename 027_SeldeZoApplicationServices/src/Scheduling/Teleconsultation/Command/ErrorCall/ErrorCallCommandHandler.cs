/*
 * Marks the call of an existing teleconsultation as errored. It loads the entity, hands it to the
 * events service's error-call transaction, commits, and then sends a single state-updated
 * notification. Unlike the end-call flow, no patient-answered notification is sent. The not-found
 * error carries only the invalid_teleconsultation code, without the requested id.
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

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.ErrorCall
{
    public class ErrorCallCommandHandler : IRequestHandler<ErrorCallCommand, ServiceResponseWithVoidOrError<ErrorCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ILogger<ErrorCallCommandHandler> logger;

        public ErrorCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, ITeleconsultationEventsService teleconsultationEventsService, IEventNotifierService eventNotifierService, ILogger<ErrorCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.eventNotifierService = eventNotifierService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<ErrorCallCommandErrorCode>> Handle(ErrorCallCommand request, CancellationToken cancellationToken)
        {
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // A missing id returns before any change, commit or notification. The warning is
            // logged outside the trace scope because that scope uses the loaded entity's Id.
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't set error call because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<ErrorCallCommandErrorCode>.Error(new ServiceErrorDetail<ErrorCallCommandErrorCode>(ErrorCallCommandErrorCode.invalid_teleconsultation));
            }

            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                teleconsultationEventsService.ErrorCallTransaction(teleconsultation);

                // Saving first means the notification reports a persisted state; if the commit
                // throws, the notification is skipped.
                await unitOfWork.CommitAsync();

                await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

                logger.LogInformation("Set error call for teleconsultation {TeleconsultationId}", request.TeleconsultationId);
                // Success carries no payload; callers learn only that the transaction, commit and
                // notification finished.
                return ServiceResponseWithVoidOrError<ErrorCallCommandErrorCode>.Success();
            }
        }
    }
}
