/*
 * Finishes a teleconsultation. It loads the record and returns early if it is already finished,
 * and it closes the remote consultation first for FOR_NOW ones. It then sets the survey link on
 * the entity, registers events and confirms the payment, and deletes the upload files and updates
 * waiting times, all before a single CommitAsync. Only after that commit does it load the patient
 * and send the finish and payment communications and notifications. A failed remote finish returns
 * an error before any local change, while an exception from a step after the commit leaves the
 * finish already saved.
 */
using Logging.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.FinishTeleconsultation
{
    /// <summary>
    /// MediatR handler for FinishTeleconsultationCommand; each of its fourteen injected
    /// dependencies is used within Handle.
    /// </summary>
    public class
        FinishTeleconsultationCommandHandler : IRequestHandler<FinishTeleconsultationCommand,
            ServiceResponseWithVoidOrError<FinishTeleconsultationCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<FinishTeleconsultationCommandHandler> logger;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ISurveyProvidersService surveyProvidersService;
        private readonly ICommunicationsService communicationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository;
        private readonly IPaymentEventNotificationService paymentEventNotificationService;

        public FinishTeleconsultationCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ILogger<FinishTeleconsultationCommandHandler> logger,
            ITeleconsultationRemoteService teleconsultationRemoteServices,
            ITeleconsultationEventsService teleconsultationEventsService,
            ITeleconsultationsEventsRepository teleconsultationsEventsRepository,
            ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService,
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            IEventNotifierService eventNotifierService,
            ISurveyProvidersService surveyProvidersService,
            ICommunicationsService communicationsService,
            IPatientsRepository patientsRepository,
            ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository,
            IPaymentEventNotificationService paymentEventNotificationService
        )
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.teleconsultationRemoteServices = teleconsultationRemoteServices;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.teleconsultationsEventsRepository = teleconsultationsEventsRepository;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.eventNotifierService = eventNotifierService;
            this.surveyProvidersService = surveyProvidersService;
            this.communicationsService = communicationsService;
            this.patientsRepository = patientsRepository;
            this.teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
            this.paymentEventNotificationService = paymentEventNotificationService;
        }

        /// <summary>
        /// Returns invalid_teleconsultation for an unknown id and error_finishing_teleconsultation
        /// when the remote finish reports failure. It returns success both for a teleconsultation
        /// that is already finished and after a full finish.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<FinishTeleconsultationCommandErrorCode>> Handle(
            FinishTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // This check runs before the trace scope opens, so the warning carries only the
            // requested id.
            if (teleconsultation == null)
            {
                logger.LogWarning(
                    "Couldn't finish teleconsultation because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<FinishTeleconsultationCommandErrorCode>.Error(
                    new ServiceErrorDetail<FinishTeleconsultationCommandErrorCode>(FinishTeleconsultationCommandErrorCode.invalid_teleconsultation));
            }

            // Every log written inside this block is tagged with the teleconsultation id.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                List<Domain.Scheduling.Teleconsultation.Models.TeleconsultationEvent> finishedTransactions =
                    await teleconsultationsEventsRepository.GetByTeleconsultationAndEventTypeAsync(request.TeleconsultationId,
                        TeleconsultationEventType.FINISH_TELECONSULTATION);
                // Both conditions must hold to skip the work: a FINISH_TELECONSULTATION event
                // alone, or the FINISHED_CONSULTATION state alone, still runs the whole finish
                // again. Returning success lets a repeated call end without an error.
                if (finishedTransactions.Any() && teleconsultation.State == TeleconsultationState.FINISHED_CONSULTATION)
                {
                    logger.LogInformation("Teleconsultation {TeleconsultationId} was already finished", teleconsultation.Id);
                    return ServiceResponseWithVoidOrError<FinishTeleconsultationCommandErrorCode>.Success();
                }

                // Only FOR_NOW teleconsultations are finished on the remote service; other types
                // go straight to the local steps.
                if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
                {
                    // int.Parse throws if Code is null or not a whole number, and that exception
                    // is not turned into an error response.
                    int consultationCode = int.Parse(teleconsultation.Code);

                    // A null FinishReasonId is sent as null, since ?. skips ToString. On false the
                    // handler returns before touching the entity, so nothing local has changed.
                    bool ok = await teleconsultationRemoteServices.FinishConsultationAsync(consultationCode,
                        request.FinishReasonId?.ToString());
                    if (!ok)
                    {
                        return ServiceResponseWithVoidOrError<FinishTeleconsultationCommandErrorCode>.Error(
                            new ServiceErrorDetail<FinishTeleconsultationCommandErrorCode>(FinishTeleconsultationCommandErrorCode.error_finishing_teleconsultation));
                    }
                }

                // All entity changes from here on are made before the one CommitAsync call below.
                teleconsultation.Finish();

                // surveyUrl starts empty and takes the provider's value only when that value is
                // non-empty, so a null from GetSurveyAsync reaches SetSurvey and the later
                // communications as an empty string.
                string surveyUrl = string.Empty;
                string evaluationSurveyUrl = await surveyProvidersService.GetSurveyAsync(teleconsultation.Id);
                if (!string.IsNullOrEmpty(evaluationSurveyUrl))
                {
                    surveyUrl = evaluationSurveyUrl;
                }

                teleconsultation.SetSurvey(surveyUrl);

                teleconsultationEventsService.RegisterFinishTeleconsultationTransaction(teleconsultation);

                await teleconsultationPaymentsService.SetConfirmation(teleconsultation.TeleconsultationPayment);
                // PaymentState is read after SetConfirmation has been awaited, so the payment
                // confirmation event is registered only when the payment is PAID at that point.
                // TeleconsultationPayment is dereferenced without a null check.
                if(teleconsultation.TeleconsultationPayment.PaymentState == TeleconsultationPaymentState.PAID)
                {
                    teleconsultationEventsService.RegisterPaymentConfirmationTransaction(teleconsultation);
                } 
                
                // remove upload files
                await teleconsultationUploadFilesRepository.DeleteFromTeleconsultationId(teleconsultation.Id);

                await teleconsultationWaitingTimesService.UpdateTransactionAsync(teleconsultation);
                
                // Everything after this line runs once the finish is saved; an exception from the
                // patient lookup or any notification propagates without undoing it.
                await unitOfWork.CommitAsync();
                
                // The patient is found through the payment's PatientId; a null result makes
                // patient.Id on the next line throw.
                Domain.Patients.Models.Patient patient = await patientsRepository.GetByIdAsync(teleconsultation.TeleconsultationPayment.PatientId);
                using (logger.BeginTraceScope(M1TraceConstants.PatientId, patient.Id))
                {
                    await communicationsService.FinishAsync(patient, teleconsultation, surveyUrl, request.InsertUser);
                    await eventNotifierService.NotifyPatientAnsweredCallAsync(teleconsultation.Id, string.Empty);
                
                    // Sent whatever the PaymentState above was; only the event registration
                    // depended on PAID.
                    await communicationsService.PaymentConfirmationAsync(patient, teleconsultation, request.InsertUser, surveyUrl);
                    
                    await paymentEventNotificationService.SetPaymentStateAsync(teleconsultation.TeleconsultationPaymentId);

                    await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
                    logger.LogInformation("Finished teleconsultation {TeleconsultationId}", teleconsultation.Id);
                    return ServiceResponseWithVoidOrError<FinishTeleconsultationCommandErrorCode>.Success();
                }
            }
        }
    }
}
