/*
 * Records that a teleconsultation's SOAP summary changed and tells listeners about it. The handler
 * loads the teleconsultation and stops with invalid_teleconsultation if none is found. Otherwise
 * it registers a summary-changed transaction through the events service, commits the unit of work,
 * reads the patient linked to the teleconsultation payment, and raises a teleconsultation
 * state-updated event. Logging inside the scope carries the teleconsultation id as trace data.
 * Commit must come before notifying, so listeners reacting to the event find the change already
 * saved.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.NotifySummaryChanged
{
    public class NotifySummaryChangedCommandHandler : IRequestHandler<NotifySummaryChangedCommand,
        ServiceResponseWithVoidOrError<NotifySummaryChangedCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ILogger<NotifySummaryChangedCommandHandler> logger;

        public NotifySummaryChangedCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, 
            ITeleconsultationEventsService teleconsultationEventsService, 
            IUnitOfWork unitOfWork,
            IEventNotifierService eventNotifierService,
            IPatientsRepository patientsRepository,
            ILogger<NotifySummaryChangedCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.unitOfWork = unitOfWork;
            this.eventNotifierService = eventNotifierService;
            this.patientsRepository = patientsRepository;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<NotifySummaryChangedCommandErrorCode>> Handle(
            NotifySummaryChangedCommand request,
            CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // A missing teleconsultation is logged as a warning, not thrown, and nothing is
            // registered or committed.
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't notify SOAP summary changed because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<NotifySummaryChangedCommandErrorCode>.Error(new ServiceErrorDetail<NotifySummaryChangedCommandErrorCode>(
                    NotifySummaryChangedCommandErrorCode.invalid_teleconsultation));
            }

            // Opens a trace scope keyed by teleconsultation id, so the log entries below carry it.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // Only stages the transaction; it is persisted by the commit on the next step.
                teleconsultationEventsService.RegisterSummaryChangedTransaction(teleconsultation, request.InsertUser);

                // Saves before the event below, so anything reacting to it reads the stored
                // change.
                await unitOfWork.CommitAsync();

                await patientsRepository.GetByIdAsync(teleconsultation.TeleconsultationPayment.PatientId);

                // Sent after the commit; if this call fails, the transaction stays saved but no
                // success is returned.
                await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

                logger.LogInformation("Notified that SOAP summary changed for teleconsultation {TeleconsultationId}", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<NotifySummaryChangedCommandErrorCode>.Success();
            }
        }
    }
}
