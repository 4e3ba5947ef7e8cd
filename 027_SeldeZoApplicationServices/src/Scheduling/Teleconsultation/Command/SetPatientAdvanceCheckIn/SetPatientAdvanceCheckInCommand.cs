/*
 * Marks a scheduled teleconsultation as being in advance check-in through a MediatR command and
 * its handler. The command carries the teleconsultation id, the user recorded against the change
 * and a job execution id. The handler loads the teleconsultation and rejects a missing one, or one
 * that is not SCHEDULED, with an error code. It then changes the state, registers the event and
 * sends the patient communication. It commits through the unit of work, and only after that raises
 * a state-updated notification.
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

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetPatientAdvanceCheckIn
{
    /// <summary>
    /// Immutable request whose values are fixed in the constructor; the response is either success
    /// or an error carrying SetPatientAdvanceCheckInCommandErrorCode.
    /// </summary>
    public class SetPatientAdvanceCheckInCommand : IRequest<ServiceResponseWithVoidOrError<SetPatientAdvanceCheckInCommandErrorCode>>
    {
        public SetPatientAdvanceCheckInCommand(int teleconsultationId, long insertUser, string jobExecutionId)
        {
            TeleconsultationId = teleconsultationId;
            InsertUser = insertUser;
            JobExecutionId = jobExecutionId;
        }

        public int TeleconsultationId { get; }

        public long InsertUser { get; }

        public string JobExecutionId { get; }
    }

    public class SetPatientAdvanceCheckInCommandHandler : IRequestHandler<SetPatientAdvanceCheckInCommand, ServiceResponseWithVoidOrError<SetPatientAdvanceCheckInCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ILogger<SetPatientAdvanceCheckInCommandHandler> logger;

        public SetPatientAdvanceCheckInCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ITeleconsultationEventsService teleconsultationEventsService,
            IPatientsRepository patientsRepository,
            ICommunicationsService communicationsService,
            IEventNotifierService eventNotifierService,
            ILogger<SetPatientAdvanceCheckInCommandHandler> logger)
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
        /// Steps run strictly in sequence, and no exception is caught, so only the two validation
        /// failures produce an Error result; any repository or service exception escapes to the
        /// caller.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<SetPatientAdvanceCheckInCommandErrorCode>> Handle(SetPatientAdvanceCheckInCommand request, CancellationToken cancellationToken)
        {
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation is null)
            {
                logger.LogWarning("Couldn't set advanced check-in because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                // The missing id is attached as the error detail text, so id 42 becomes the string
                // "42".
                return ServiceResponseWithVoidOrError<SetPatientAdvanceCheckInCommandErrorCode>.Error(new ServiceErrorDetail<SetPatientAdvanceCheckInCommandErrorCode>(SetPatientAdvanceCheckInCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            // Everything logged after this point, including the type rejection and the success
            // message, carries the teleconsultation id in its scope until Handle returns and the
            // scope is disposed.
            using var loggerScope = logger.BeginTraceScope(Logging.Common.M1TraceConstants.TeleconsultationId, teleconsultation.Id);

            // Only SCHEDULED teleconsultations are accepted; every other type returns
            // invalid_teleconsultation_type before the entity is touched.
            if (teleconsultation.Type is not TeleconsultationType.SCHEDULED)
            {
                logger.LogWarning("Couldn't set advanced check-in because teleconsultation type is {TeleconsultationType}", teleconsultation.Type);
                return ServiceResponseWithVoidOrError<SetPatientAdvanceCheckInCommandErrorCode>.Error(new ServiceErrorDetail<SetPatientAdvanceCheckInCommandErrorCode>(SetPatientAdvanceCheckInCommandErrorCode.invalid_teleconsultation_type));
            }

            // Both the state change and the event registration come before the single CommitAsync
            // call below.
            teleconsultation.SetAdvanceCheckIn();
            teleconsultationEventsService.RegisterAdvanceCheckInTransaction(teleconsultation);

            // The patient is looked up by PaymentPatientId and the communication is awaited before
            // the commit, so if either call throws, CommitAsync is never reached.
            var patient = await this.patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);
            await this.communicationsService.AdvanceCheckInAsync(patient, teleconsultation, request.InsertUser);

            await unitOfWork.CommitAsync();
            // The notification is sent only after CommitAsync returns; if the commit throws, no
            // notification is raised.
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
            logger.LogInformation("Set advanced check-in for teleconsultation {TeleconsultationId}", teleconsultation.Id);

            return ServiceResponseWithVoidOrError<SetPatientAdvanceCheckInCommandErrorCode>.Success();
        }
    }
}
