/*
 * Finishes a teleconsultation. The handler refuses to run if the teleconsultation is missing or
 * already has a FINISH_TELECONSULTATION event. For FOR_NOW teleconsultations it first closes the
 * consultation on the remote waiting room, keyed by the teleconsultation's numeric code. It then
 * marks the entity finished, attaches a survey URL, and records the finish event and the payment
 * confirmation. Next it sends the finish and payment communications to the paying patient, deletes
 * uploaded files and commits everything at once. Waiting times, payment state and the
 * state-updated notification are handled only after that commit.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.FinishTeleconsultation
{
    /// <summary>
    /// Unlike the other commands here, the properties have public setters, so the values can be
    /// changed after construction.
    /// </summary>
    public class FinishTeleconsultationCommand : IRequest<ServiceResponse>
    {
        public FinishTeleconsultationCommand(int teleconsultationId, int? finishReasonId, long insertUser)
        {
            this.TeleconsultationId = teleconsultationId;
            this.FinishReasonId = finishReasonId;
            this.InsertUser = insertUser;
        }
        
        /// <summary>
        /// FinishReasonId is optional. It is forwarded to the remote service only as a string, or
        /// as null when absent.
        /// </summary>
        public int TeleconsultationId { get; set; }
        public int? FinishReasonId { get; set; }
        public long InsertUser { get; set; }
    }
    
    // ReSharper disable once UnusedType.Global
    public class FinishTeleconsultationCommandHandler : IRequestHandler<FinishTeleconsultationCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<FinishTeleconsultationCommandHandler> logger;
        private readonly ITeleconsultationRemoteObsoleteService teleconsultationRemoteServices;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;
        private readonly ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ISurveyProvidersService surveyProvidersService;
        private readonly ICommunicationsService communicationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository;
        private readonly IPaymentEventNotificationService paymentEventNotificationService;
        
        public FinishTeleconsultationCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, ILogger<FinishTeleconsultationCommandHandler> logger, ITeleconsultationRemoteObsoleteService teleconsultationRemoteServices, ITeleconsultationEventsObsoleteService teleconsultationEventsService, ITeleconsultationsEventsRepository teleconsultationsEventsRepository, ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService, ITeleconsultationPaymentsService teleconsultationPaymentsService, IEventNotifierService eventNotifierService, ISurveyProvidersService surveyProvidersService, ICommunicationsService communicationsService, IPatientsRepository patientsRepository, ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository, IPaymentEventNotificationService paymentEventNotificationService)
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

        public async Task<ServiceResponse> Handle(FinishTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await this.teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                return ServiceResponse.Error($"Teleconsultation {request.TeleconsultationId} not found");
            }

            // This is a guard against finishing twice: one existing finish event is enough to
            // stop. A null result counts as none found, because the property pattern {Count: > 0}
            // does not match null.
            var teleconsultationEvents = await this.teleconsultationsEventsRepository.GetByTeleconsultationAndEventTypeAsync(request.TeleconsultationId,TeleconsultationEventType.FINISH_TELECONSULTATION);
            if (teleconsultationEvents is {Count: > 0})
            {
                return ServiceResponse.Error($"Teleconsultation {request.TeleconsultationId} already finished");
            }

            // Only FOR_NOW teleconsultations go through the remote waiting room. Other types skip
            // straight to the local finish.
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                // The code must parse as an int. For example, "1234" gives 1234, while "AB12" or
                // null logs a warning and returns an error before any local state is touched.
                if (!int.TryParse(teleconsultation.Code, out var teleconsultationCode))
                {
                    this.logger.LogWarning("Unable to parse teleconsultation with code {code}", teleconsultation.Code);
                    return ServiceResponse.Error("Unable to finish teleconsultation");
                }

                // FinishReasonId 3 is sent as "3", and null stays null. Only the HasError flag of
                // the remote result is examined.
                var hasError = (await this.teleconsultationRemoteServices.FinishConsultationAsync(teleconsultationCode, request.FinishReasonId?.ToString())).HasError;
                if (hasError)
                {
                    // A remote failure stops the handler before Finish, so the local
                    // teleconsultation stays as it was.
                    return ServiceResponse.Error("Unable to finish teleconsultation on remote waiting room");
                }
            }

            // Finish runs only after the duplicate check and, for FOR_NOW, after remote success.
            // The change stays in memory until the commit below.
            teleconsultation.Finish();
            
            // The survey URL defaults to an empty string. A null or empty provider result leaves
            // it empty, and that same value goes to SetSurvey and to both communications calls.
            var surveyUrl = string.Empty;
            var survey = await this.surveyProvidersService.GetSurveyAsync(teleconsultation.Id);
            if (!string.IsNullOrEmpty(survey))
            {
                surveyUrl = survey;
            }
            teleconsultation.SetSurvey(surveyUrl);

            await this.teleconsultationEventsService.FinishTeleconsultationAsync(request.TeleconsultationId);
            await this.teleconsultationPaymentsService.SetConfirmation(teleconsultation.TeleconsultationPayment);
            // The patient is looked up through PaymentPatientId, so communications go to the
            // patient linked to the payment.
            var patient = await this.patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);
            await this.communicationsService.FinishAsync(patient, teleconsultation, surveyUrl, request.InsertUser);
            await this.eventNotifierService.NotifyPatientAnsweredCallAsync(teleconsultation.Id, string.Empty);
            await this.communicationsService.PaymentConfirmationAsync(patient, teleconsultation, request.InsertUser, surveyUrl);
            // The payment-confirmation event is recorded only when the payment is PAID at this
            // point. Any other state skips it silently.
            if (teleconsultation.TeleconsultationPayment.PaymentState == TeleconsultationPaymentState.PAID)
            {
                await this.teleconsultationEventsService.PaymentConfirmationAsync(teleconsultation.Id);
            }

            // Uploaded files tied to the teleconsultation are removed as part of finishing, before
            // the single commit.
            await this.teleconsultationUploadFilesRepository.DeleteFromTeleconsultationId(teleconsultation.Id);

            // One commit persists the finish, the survey, the events, the payment confirmation and
            // the file deletion together.
            await this.unitOfWork.CommitAsync();

            // These three calls run only once the commit has returned. If it throws, none of them
            // happen and the exception leaves Handle. The false argument is passed as given.
            await this.teleconsultationWaitingTimesService.ProcessUpdateTeleconsultationWaitingTimes(teleconsultation.Id, false);
            await this.paymentEventNotificationService.SetPaymentStateAsync(teleconsultation.TeleconsultationPaymentId);
            await this.eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
            return ServiceResponse.Success();
        }
    }
}
