/*
 * Starts a patient's video call for a teleconsultation. The handler loads the teleconsultation and
 * its payment patient and refuses unknown or cancelled teleconsultations. When API credentials are
 * configured it builds a Twilio access token. It then adds a patient video participant and a
 * start-call event and commits. Next it hands patient, teleconsultation, acting user and token to
 * the communications service and commits again. Twilio settings are read once when the handler is
 * built, and logging on the call path is tagged with the teleconsultation and patient ids.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using System.Threading.Tasks;
using System.Threading;
using API.UnitOfWork;
using Twilio.Jwt.AccessToken;
using System.Collections.Generic;
using Twilio;
using System;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.CrossCutting.Settings;
using Logging.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.StartCall
{
    public class StartCallCommandHandler : IRequestHandler<StartCallCommand, ServiceResponseWithVoidOrError<StartCallCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IPatientsRepository patientsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationVideoParticipantRepository teleconsultationVideoParticipantRepository;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ILogger<StartCallCommandHandler> logger;
        private readonly TwilioSettings twilioSettings;
        /// <summary>
        /// True only when both the API key and the API secret are non-empty. It decides both
        /// whether TwilioClient is initialised and whether Handle builds a token.
        /// </summary>
        private readonly bool twilioInit;

        public StartCallCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            IPatientsRepository patientsRepository,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            ICommunicationsService communicationsService,
            IEventNotifierService eventNotifierService,
            ITeleconsultationVideoParticipantRepository teleconsultationVideoParticipantRepository,
            ITeleconsultationEventsService teleconsultationEventsService,
            ILogger<StartCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.patientsRepository = patientsRepository;
            this.communicationsService = communicationsService;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationVideoParticipantRepository = teleconsultationVideoParticipantRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.logger = logger;
            // A settings object with no TwilioSettings makes construction fail with
            // ArgumentNullException, so no handler exists without those settings.
            twilioSettings = rootTeleconsultationSettings.TwilioSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            twilioInit = !string.IsNullOrEmpty(twilioSettings.ApiKey) && !string.IsNullOrEmpty(twilioSettings.ApiSecret);
            if (twilioInit)
            {
                // TwilioClient.Init sets the static Twilio client credentials, so it runs each
                // time a handler is constructed with credentials.
                TwilioClient.Init(twilioSettings.ApiKey, twilioSettings.ApiSecret);
            }
        }

        public async Task<ServiceResponseWithVoidOrError<StartCallCommandErrorCode>> Handle(StartCallCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't start the call because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);

                // The error detail carries the requested id as text; nothing is added or committed
                // on this path.
                return ServiceResponseWithVoidOrError<StartCallCommandErrorCode>.Error(
                    new ServiceErrorDetail<StartCallCommandErrorCode>(StartCallCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            // The payment patient is the call participant. Its Id tags the trace scope, and its Pk
            // becomes both the token identity and the participant identifier.
            var patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            using (logger.BeginTraceScope(M1TraceConstants.PatientId, patient.Id))
            {
                // A cancelled teleconsultation is treated as the patient having left. Listeners
                // are told so and an error is returned before any participant is added or anything
                // is committed.
                if (teleconsultation.State == TeleconsultationState.CANCELLED)
                {
                    await eventNotifierService.NotifyPatientLeftTeleconsultationAsync(request.TeleconsultationId);

                    logger.LogWarning("Couldn't start the call because patient already left the teleconsultation");

                    return ServiceResponseWithVoidOrError<StartCallCommandErrorCode>.Error(
                        new ServiceErrorDetail<StartCallCommandErrorCode>(StartCallCommandErrorCode.patient_left_teleconsultation));
                }

                // The token stays empty when Twilio credentials are missing, and that empty string
                // is still passed to StartCallAsync.
                var token = string.Empty;

                if (twilioInit)
                {
                    var accountSid = twilioSettings.AccountSid;
                    var apiKey = twilioSettings.ApiKey;
                    var apiSecret = twilioSettings.ApiSecret;

                    var identity = patient.Pk.ToString();

                    // The token grants only video access, with the patient's Pk as identity, so it
                    // matches the participant record created below.
                    var grants = new HashSet<IGrant> { new VideoGrant() };

                    var twilioToken = new Token(accountSid, apiKey, apiSecret, identity, grants: grants);
                    token = twilioToken.ToJwt();
                }

                // The participant and the start-call event are only tracked here; they are saved
                // by the first commit.
                teleconsultationVideoParticipantRepository.Add(TeleconsultationVideoParticipant.Create(
                    teleconsultation,
                    ParticipantType.PATIENT,
                    patient.Pk.ToString()));

                teleconsultationEventsService.StartCallTransaction(teleconsultation);

                // The first commit stores the participant and event before the communications
                // service starts the call. The second commit saves anything that StartCallAsync
                // recorded through the same unit of work.
                await unitOfWork.CommitAsync();
                await communicationsService.StartCallAsync(patient, teleconsultation, request.InsertUser, token);
                await unitOfWork.CommitAsync();

                logger.LogInformation("Started the call for teleconsultation {TeleconsultationId}", teleconsultation.Id);

                return ServiceResponseWithVoidOrError<StartCallCommandErrorCode>.Success();
            }
        }
    }
}
