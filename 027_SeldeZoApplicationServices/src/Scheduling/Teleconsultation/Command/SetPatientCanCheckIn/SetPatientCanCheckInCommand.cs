/*
 * Opens a scheduled teleconsultation for patient check-in through a MediatR command and its
 * handler. The handler loads the teleconsultation and rejects a missing id, or a type other than
 * SCHEDULED, with an error code. It then calls SetCheckIn and registers the matching event. It
 * commits first, and only then loads the paying patient, sends the check-in communication and
 * raises a state-updated notification.
 */
using System.Threading;
using System.Threading.Tasks;

using API.Services.Responses;
using API.UnitOfWork;

using MediatR;

using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;

using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientCanCheckIn
{
    /// <summary>
    /// Immutable request; InsertUser is passed on to the communication call, and the response is
    /// either success or an error with SetPatientCanCheckInCommandErrorCode.
    /// </summary>
    public class SetPatientCanCheckInCommand : IRequest<ServiceResponseWithVoidOrError<SetPatientCanCheckInCommandErrorCode>>
    {
        public SetPatientCanCheckInCommand(int teleconsultationId, long insertUser, string jobExecutionId)
        {
            TeleconsultationId = teleconsultationId;
            InsertUser = insertUser;
            JobExecutionId = jobExecutionId;
        }

        public int TeleconsultationId { get; }

        public long InsertUser { get; }

        public string JobExecutionId { get; }
    }

    public class SetPatientCanCheckInCommandHandler : IRequestHandler<SetPatientCanCheckInCommand, ServiceResponseWithVoidOrError<SetPatientCanCheckInCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ILogger<SetPatientCanCheckInCommandHandler> logger;

        public SetPatientCanCheckInCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsService teleconsultationEventsService,
            IPatientsRepository patientsRepository,
            ICommunicationsService communicationsService,
            IEventNotifierService eventNotifierService,
            ILogger<SetPatientCanCheckInCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.patientsRepository = patientsRepository;
            this.communicationsService = communicationsService;
            this.eventNotifierService = eventNotifierService;
            this.logger = logger;
        }

        /// <summary>
        /// Only the two validation branches return Error; exceptions from the repositories or
        /// services propagate to the caller.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<SetPatientCanCheckInCommandErrorCode>> Handle(SetPatientCanCheckInCommand request, CancellationToken cancellationToken)
        {
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation is null)
            {
                logger.LogWarning("Couldn't set patient can check-in because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                // The requested id, for example 42, travels as the error detail string "42" so the
                // caller can see which teleconsultation was not found.
                return ServiceResponseWithVoidOrError<SetPatientCanCheckInCommandErrorCode>.Error(new ServiceErrorDetail<SetPatientCanCheckInCommandErrorCode>(SetPatientCanCheckInCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            // Log entries from here until Handle returns carry the teleconsultation id in their
            // scope.
            using var loggerScope = logger.BeginTraceScope(Logging.Common.M1TraceConstants.TeleconsultationId, teleconsultation.Id);

            // Any type other than SCHEDULED is refused before the entity is touched.
            if (teleconsultation.Type is not TeleconsultationType.SCHEDULED)
            {
                logger.LogWarning("Couldn't set patient can check-in because teleconsultation type is {TeleconsultationType}", teleconsultation.Type);
                return ServiceResponseWithVoidOrError<SetPatientCanCheckInCommandErrorCode>.Error(new ServiceErrorDetail<SetPatientCanCheckInCommandErrorCode>(SetPatientCanCheckInCommandErrorCode.invalid_teleconsultation_type));
            }
            
            // The state change and the event registration both happen before the commit below,
            // which is the only CommitAsync in this handler.
            teleconsultation.SetCheckIn();
            this.teleconsultationEventsService.RegisterCanCheckInTransaction(teleconsultation);

            // Because the commit comes before the communication, the check-in state is already
            // saved if fetching the patient or CheckInAsync throws; in that case no state-updated
            // notification is sent either.
            await unitOfWork.CommitAsync();

            // The communication goes to the patient stored as PaymentPatientId on the
            // teleconsultation, together with the acting user from the request.
            var patient = await this.patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);
            await this.communicationsService.CheckInAsync(patient, teleconsultation, request.InsertUser);

            // Raised last, after both the commit and the communication have completed.
            await this.eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
            logger.LogInformation("Set patient can check-in for teleconsultation {TeleconsultationId}", teleconsultation.Id);

            return ServiceResponseWithVoidOrError<SetPatientCanCheckInCommandErrorCode>.Success();
        }
    }
}
