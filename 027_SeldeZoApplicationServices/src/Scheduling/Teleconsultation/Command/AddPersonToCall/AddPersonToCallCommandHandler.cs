/*
 * Adds a person to a teleconsultation's video call in a fixed order. It loads the teleconsultation
 * and, when a caller id is given, checks that the caller owns it. It then resolves the person's
 * app user, issues a Twilio video access token for that user's identifier, and saves the
 * participant and the event in one commit. Only after the commit are the paying patient and the
 * person's devices loaded, the call sent to those devices and the call page notified. Each early
 * failure returns an error response and saves nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using Logging.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using Twilio.Jwt.AccessToken;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddPersonToCall
{
    /// <summary>
    /// The person joins as a relative with a video token issued to their app user identifier, as
    /// relatives do when added as participants. The participant and the event are saved before the
    /// person's devices are called, and the call page is told who was added.
    /// </summary>
    public class AddPersonToCallCommandHandler : IRequestHandler<AddPersonToCallCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly ITeleconsultationVideoParticipantRepository teleconsultationVideoParticipantRepository;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ICommunicationsService communicationsService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<AddPersonToCallCommandHandler> logger;
        /// <summary>
        /// Only the Twilio section of the root settings is kept; its account, key and secret sign
        /// every token this handler issues.
        /// </summary>
        private readonly TwilioSettings twilioSettings;

        public AddPersonToCallCommandHandler(IRootTeleconsultationSettings rootTeleconsultationSettings,
            ITeleconsultationsRepository teleconsultationsRepository,
            IAppUsersRepository appUsersRepository,
            IDevicesRepository devicesRepository,
            IPatientsRepository patientsRepository,
            ITeleconsultationVideoParticipantRepository teleconsultationVideoParticipantRepository,
            ITeleconsultationEventsService teleconsultationEventsService,
            ICommunicationsService communicationsService,
            IEventNotifierService eventNotifierService,
            IUnitOfWork unitOfWork,
            ILogger<AddPersonToCallCommandHandler> logger)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.appUsersRepository = appUsersRepository;
            this.devicesRepository = devicesRepository;
            this.patientsRepository = patientsRepository;
            this.teleconsultationVideoParticipantRepository = teleconsultationVideoParticipantRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.communicationsService = communicationsService;
            this.eventNotifierService = eventNotifierService;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            // A missing Twilio section makes construction fail at once, reported under the
            // settings parameter's name, rather than later when a token is built.
            twilioSettings = rootTeleconsultationSettings.TwilioSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
        }

        public async Task<ServiceResponse> Handle(AddPersonToCallCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't add person to call because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_teleconsultation", request.TeleconsultationId.ToString()));
            }

            // Every log entry written inside this scope carries the teleconsultation id; the scope
            // ends with the using block, after the success log.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // With no authenticated app user id the owner check is skipped; with one, e.g. 42
                // against an owner of 17, the request stops here.
                if (request.AuthenticatedAppUserId.HasValue && request.AuthenticatedAppUserId.Value != teleconsultation.AppUserId)
                {
                    logger.LogWarning("Couldn't add person to call because app user {AppUserId} doesn't own the teleconsultation", request.AuthenticatedAppUserId);
                    return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString()));
                }

                // A null person identifier is treated like an identifier with no app user, so both
                // end in the invalid_person error below, whose detail is then null.
                var person = request.PersonIdentifier == null
                    ? null
                    : await appUsersRepository.GetByIdentifierAsync(request.PersonIdentifier.Id, request.PersonIdentifier.IdType);
                if (person == null)
                {
                    logger.LogWarning("Couldn't add person to call because the person has no app user");
                    return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("invalid_person", request.PersonIdentifier?.Id));
                }

                // The token's identity is the person's app user identifier and its only grant is a
                // video grant with no room set. The same identifier is stored on the participant
                // and sent with the call, so the token and the participant match.
                var token = new Token(twilioSettings.AccountSid, twilioSettings.ApiKey, twilioSettings.ApiSecret,
                    person.Identifier, grants: new HashSet<IGrant> { new VideoGrant() }).ToJwt();

                teleconsultationVideoParticipantRepository.Add(TeleconsultationVideoParticipant.Create(teleconsultation, ParticipantType.RELATIVE, person.Identifier, person));
                teleconsultationEventsService.RegisterAddPersonToCallTransaction(teleconsultation);
                // One commit saves both the participant row and the registered event; if it
                // throws, no device is called and no notice is sent.
                await unitOfWork.CommitAsync();

                // The patient handed to the call is the teleconsultation's paying patient.
                var patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);
                var devices = await devicesRepository.GetByAppUserAsync(person.Id);
                // The call goes out after the commit, so a failure here leaves the participant and
                // the event saved.
                await communicationsService.CallPersonAsync(patient, teleconsultation, devices, token, person.Identifier);

                // The call page gets the name as sent in the request, not a name read from the app
                // user record.
                await eventNotifierService.NotifyPersonAddedToTeleconsultationAsync(teleconsultation.Id, request.PersonName);

                logger.LogInformation("Added app user {AppUserId} to the call of teleconsultation {TeleconsultationId}", person.Id, teleconsultation.Id);

                return ServiceResponse.Success();
            }
        }
    }
}
