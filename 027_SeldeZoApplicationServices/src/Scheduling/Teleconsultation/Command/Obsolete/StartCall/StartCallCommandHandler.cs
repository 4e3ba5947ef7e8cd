/*
 * Starts the video call of a teleconsultation. It loads the teleconsultation and its paying
 * patient, and if the teleconsultation is cancelled it sends a patient-left notification and
 * stops. Otherwise it builds a video access token when Twilio credentials are set, registers a
 * doctor video participant, records the start event, passes patient, teleconsultation and token to
 * the communications service, and commits. Twilio setup happens in the constructor, so credentials
 * are read once for each handler instance.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Twilio;
using Twilio.Jwt.AccessToken;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.StartCall
{
    public class StartCallCommandHandler : IRequestHandler<StartCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly IPatientsRepository patientsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationVideoParticipantRepository teleconsultationVideoParticipantRepository;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;

        private readonly TwilioSettings twilioSettings;

        /// <summary>
        /// True only when both ApiKey and ApiSecret are non-empty. When false, no token is built
        /// and an empty string is sent in its place.
        /// </summary>
        private readonly bool twilioInit;

        public StartCallCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            IPatientsRepository patientsRepository,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            ICommunicationsService communicationsService,
            IEventNotifierService eventNotifierService,
            ITeleconsultationVideoParticipantRepository teleconsultationVideoParticipantRepository,
            ITeleconsultationEventsObsoleteService teleconsultationEventsService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.patientsRepository = patientsRepository;
            this.communicationsService = communicationsService;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationVideoParticipantRepository = teleconsultationVideoParticipantRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;

            // A null TwilioSettings makes construction throw, with the settings root given as the
            // parameter name.
            twilioSettings = rootTeleconsultationSettings.TwilioSettings
                ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));

            twilioInit = !string.IsNullOrEmpty(twilioSettings.ApiKey)
                && !string.IsNullOrEmpty(twilioSettings.ApiSecret);

            if (twilioInit)
            {
                // TwilioClient.Init sets static, process-wide credentials, so it runs again each
                // time a handler is built with credentials.
                TwilioClient.Init(twilioSettings.ApiKey, twilioSettings.ApiSecret);
            }
        }

        public async Task<ServiceResponse> Handle(StartCallCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
                return ServiceResponse.Error(string.Format("Teleconsultation {0} not found", request.TeleconsultationId));

            // The patient is loaded by PaymentPatientId before the state check and is not
            // null-checked. Its Pk is used below as both the token identity and the participant
            // id.
            var patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

            // Only CANCELLED is refused: the notifier is told the patient left and nothing is
            // committed. Every other state continues.
            if (teleconsultation.State == TeleconsultationState.CANCELLED)
            {
                await eventNotifierService.NotifyPatientLeftTeleconsultationAsync(request.TeleconsultationId);
                return ServiceResponse.Error("Patient not in room");
            }
                

            var token = string.Empty;
            if (twilioInit)
            {    
                // The token carries one VideoGrant and uses the patient's Pk as its identity.
                // ToJwt turns it into the string that is passed to the communications service.
                var grants = new HashSet<IGrant> { new VideoGrant() };
                token = new Token(twilioSettings.AccountSid,
                    twilioSettings.ApiKey, twilioSettings.ApiSecret,
                    patient.Pk.ToString(),
                    grants: grants).ToJwt();
            }

            // The participant is typed DOCTOR but identified by the patient's Pk, the same
            // identity that goes into the token.
            var videoParticipant = TeleconsultationVideoParticipant.Create(teleconsultation, 
                ParticipantType.DOCTOR,
                patient.Pk.ToString());
            teleconsultationVideoParticipantRepository.Add(videoParticipant);

            await teleconsultationEventsService.StartCallAsync(teleconsultation.Id);

            await communicationsService.StartCallAsync(patient, teleconsultation, request.InsertUser, token);

            // A single commit after all the calls; the participant added above is saved only here.
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
