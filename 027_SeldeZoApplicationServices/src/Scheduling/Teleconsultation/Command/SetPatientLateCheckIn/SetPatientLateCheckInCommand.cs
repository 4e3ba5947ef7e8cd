/*
 * Records a second check-in alert for a scheduled teleconsultation through a MediatR command and
 * its handler. The handler loads the teleconsultation and refuses a missing id, or a type other
 * than SCHEDULED, with an error code. It registers the alert event without calling any
 * state-changing method on the entity and commits. It then sends the late check-in communication
 * to the paying patient and raises a state-updated notification.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using API.Services.Responses;
using API.UnitOfWork;

using MediatR;

using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;

using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientLateCheckIn
{
    /// <summary>
    /// Immutable request built once in the constructor; the handler reads TeleconsultationId and
    /// InsertUser from it.
    /// </summary>
    public class SetPatientLateCheckInCommand : IRequest<ServiceResponseWithVoidOrError<SetPatientLateCheckInCommandErrorCode>>
    {
        public SetPatientLateCheckInCommand(int teleconsultationId, long insertUser, string jobExecutionId)
        {
            TeleconsultationId = teleconsultationId;

            InsertUser = insertUser;

            JobExecutionId = jobExecutionId;
        }

        public int TeleconsultationId { get; }

        public long InsertUser { get; }

        public string JobExecutionId { get; }
    }

    /// <summary>
    /// Dependencies are injected through the constructor and kept read-only for the handler's
    /// lifetime.
    /// </summary>
    public class SetPatientLateCheckInCommandHandler : IRequestHandler<SetPatientLateCheckInCommand, ServiceResponseWithVoidOrError<SetPatientLateCheckInCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ICommunicationsService communicationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly ILogger<SetPatientLateCheckInCommandHandler> logger;

        public SetPatientLateCheckInCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsService teleconsultationEventsService,
            ICommunicationsService communicationsService,
            IPatientsRepository patientsRepository,
            IEventNotifierService eventNotifierService,
            IAppUserPatientsRepository appUserPatientsRepository,
            ILogger<SetPatientLateCheckInCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.eventNotifierService = eventNotifierService;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.logger = logger;
        }

        /// <summary>
        /// Returns Error only for the two validation failures; an exception from any awaited call
        /// propagates instead of being mapped to an error code.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<SetPatientLateCheckInCommandErrorCode>> Handle(SetPatientLateCheckInCommand request, CancellationToken cancellationToken)
        {
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // A missing teleconsultation yields invalid_teleconsultation with the requested id as
            // text, so 7 becomes "7", and nothing is written.
            if (teleconsultation is null)
            {
                logger.LogWarning("Couldn't set patient late check-in because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<SetPatientLateCheckInCommandErrorCode>.Error(new ServiceErrorDetail<SetPatientLateCheckInCommandErrorCode>(SetPatientLateCheckInCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            // From here on every log entry carries the teleconsultation id in its scope until
            // Handle returns.
            using var loggerScope = logger.BeginTraceScope(Logging.Common.M1TraceConstants.TeleconsultationId, teleconsultation.Id);

            // Only SCHEDULED teleconsultations continue; the warning logs the actual type.
            if (teleconsultation.Type is not TeleconsultationType.SCHEDULED)
            {
                logger.LogWarning("Couldn't set patient late check-in because teleconsultation type is {TeleconsultationType}", teleconsultation.Type);
                return ServiceResponseWithVoidOrError<SetPatientLateCheckInCommandErrorCode>.Error(new ServiceErrorDetail<SetPatientLateCheckInCommandErrorCode>(SetPatientLateCheckInCommandErrorCode.invalid_teleconsultation_type));
            }

            // Only an event is registered here; this handler does not change the
            // teleconsultation's own state, yet it still raises the state-updated notification at
            // the end.
            this.teleconsultationEventsService.RegisterSecondCheckInAlertTransaction(teleconsultation);
            // The commit happens before the patient lookup and the communication, so the
            // registered alert is already saved if either of those throws, and the notification is
            // then skipped.
            await unitOfWork.CommitAsync();

            // The recipient is the patient stored as PaymentPatientId.
            var patient = await this.patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

            // InsertUser from the request is passed through to the communication as the acting
            // user.
            await this.communicationsService.LateCheckInAsync(patient, teleconsultation, request.InsertUser);

            // Sent after the commit and the communication have both completed.
            await this.eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            logger.LogInformation("Set patient late check-in for teleconsultation {TeleconsultationId}", teleconsultation.Id);

            return ServiceResponseWithVoidOrError<SetPatientLateCheckInCommandErrorCode>.Success();
        }
    }
}
