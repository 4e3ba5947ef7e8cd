/*
 * Starts a teleconsultation that is in the room or already in consultation and links it to a SOAP
 * record. The handler first checks that the SOAP and the teleconsultation exist, reporting both
 * failures together. It then checks the state and moves scheduled teleconsultations into
 * consultation. Next it associates the SOAP, registers a start event and updates waiting-time
 * tracking. Finally it commits the unit of work and notifies listeners of the state change.
 * Logging after the existence checks is tagged with the teleconsultation id.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Common;
using Logging.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.StartTeleconsultation
{

    public class StartTeleconsultationCommandHandler : IRequestHandler<StartTeleconsultationCommand, ServiceResponseWithVoidOrError<StartTeleconsultationCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IValidationOfExistenceService validationOfExistenceService;
        private readonly ILogger<StartTeleconsultationCommandHandler> logger;

        public StartTeleconsultationCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
                                                   IUnitOfWork unitOfWork,
                                                   ITeleconsultationEventsService teleconsultationEventsService,
                                                   ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService,
                                                   IEventNotifierService eventNotifierService,
                                                   IValidationOfExistenceService validationOfExistenceService,
                                                   ILogger<StartTeleconsultationCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.eventNotifierService = eventNotifierService;
            this.validationOfExistenceService = validationOfExistenceService;
            this.logger = logger;
        }

        public async Task<ServiceResponseWithVoidOrError<StartTeleconsultationCommandErrorCode>> Handle(StartTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            // Errors are gathered rather than returned at once. A request with both a missing SOAP
            // id and a missing teleconsultation id therefore gets two error details in one
            // response.
            var errors = new List<ServiceErrorDetail<StartTeleconsultationCommandErrorCode>>();

            if (!await validationOfExistenceService.SoapExistsAsync(request.SoapId))
            {
                logger.LogWarning("Couldn't start teleconsultation because SOAP {SoapId} doesn't exist", request.SoapId);

                errors.Add(
                    new ServiceErrorDetail<StartTeleconsultationCommandErrorCode>(StartTeleconsultationCommandErrorCode.invalid_soap));
            }

            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't start teleconsultation because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);

                errors.Add(
                    new ServiceErrorDetail<StartTeleconsultationCommandErrorCode>(StartTeleconsultationCommandErrorCode.invalid_teleconsultation));
            }

            // Returning here keeps the code below from using a null teleconsultation; no error
            // path changes or commits anything.
            if (errors.Any())
            {
                return ServiceResponseWithVoidOrError<StartTeleconsultationCommandErrorCode>.Error(errors.ToArray());
            }

            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // Only IN_ROOM and IN_CONSULTATION may start. A teleconsultation already in
                // consultation is accepted, so a repeated start runs the association and commit
                // steps again.
                var startableStates = new List<TeleconsultationState>
                {
                    TeleconsultationState.IN_ROOM,
                    TeleconsultationState.IN_CONSULTATION
                };

                if (!startableStates.Contains(teleconsultation.State))
                {
                    logger.LogWarning("Couldn't start teleconsultation because teleconsultation state is {TeleconsultationState}", teleconsultation.State);

                    return ServiceResponseWithVoidOrError<StartTeleconsultationCommandErrorCode>.Error(
                        new ServiceErrorDetail<StartTeleconsultationCommandErrorCode>(StartTeleconsultationCommandErrorCode.invalid_teleconsultation_state));
                }

                // Only scheduled teleconsultations are moved into consultation here, with an empty
                // string argument; other types keep their current state.
                if (teleconsultation.Type == TeleconsultationType.SCHEDULED)
                {
                    teleconsultation.SetInConsultation(string.Empty);
                }

                teleconsultation.AssociateToSoap(request.SoapId);

                teleconsultationEventsService.RegisterStartTeleconsultationTransaction(teleconsultation);

                // The waiting-time update is awaited before the commit, so anything it records
                // through the unit of work is saved along with the state, SOAP link and event.
                await teleconsultationWaitingTimesService.UpdateTransactionAsync(teleconsultation);
                await unitOfWork.CommitAsync();
                // The notification comes after the commit so that listeners read the stored state.
                await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

                logger.LogInformation("Started teleconsultation {TeleconsultationId} associated to SOAP {SoapId}", teleconsultation.Id, request.SoapId);

                return ServiceResponseWithVoidOrError<StartTeleconsultationCommandErrorCode>.Success();
            }
        }
    }
}
