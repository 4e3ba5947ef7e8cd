/*
 * Validates a request to join a teleconsultation video call, records the joining participant and
 * returns a signed Twilio access token with a video grant. The handler loads the teleconsultation
 * first, then branches on the participant type to look up and check a doctor, the patient's app
 * user or a relative. Each branch builds the token identity from a different field. Each
 * successful branch stages a participant record, and the shared unit of work commits it before the
 * token is returned. A failed check returns an error code before the commit. The constructor
 * initialises the static Twilio client from the teleconsultation settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using API.UnitOfWork;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.CrossCutting.Settings.Settings;
using Microsoft.Extensions.Logging;
using Twilio;
using Twilio.Jwt.AccessToken;
using Logging.Common;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddTeleconsultationParticipant
{
    /// <summary>
    /// Handles the command through MediatR. On success the response carries the JWT string a client
    /// uses to join the video room; on failure it carries one of the command's error codes.
    /// </summary>
    public class AddTeleconsultationParticipantCommandHandler : MediatR.IRequestHandler<AddTeleconsultationParticipantCommand, ServiceResponseWithSuccessOrError<string, AddTeleconsultationParticipantCommandErrorCode>>
    {
        private readonly IPersonsRepository personsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly ITeleconsultationVideoParticipantRepository teleconsultationVideoParticipantRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<AddTeleconsultationParticipantCommandHandler> logger;
        /// <summary>
        /// Holds the account SID, API key and secret that every token in Handle is built and signed
        /// with.
        /// </summary>
        private readonly TwilioSettings twilioSettings;

        /// <summary>
        /// Settings are read once here. If TwilioSettings is null, construction fails with
        /// ArgumentNullException, so the handler cannot exist without Twilio credentials.
        /// </summary>
        public AddTeleconsultationParticipantCommandHandler(
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            IPersonsRepository personsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            IPatientsRepository patientsRepository,
            IAppUsersRepository appUsersRepository,
            IAppUserPatientsRepository appUserPatientsRepository,
            ITeleconsultationVideoParticipantRepository teleconsultationVideoParticipantRepository,
            IUnitOfWork unitOfWork,
            ILogger<AddTeleconsultationParticipantCommandHandler> logger)
        {

            this.personsRepository = personsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.patientsRepository = patientsRepository;
            this.appUsersRepository = appUsersRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.teleconsultationVideoParticipantRepository = teleconsultationVideoParticipantRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
     
            twilioSettings = rootTeleconsultationSettings.TwilioSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            // TwilioClient.Init stores credentials in static state, so each construction of this
            // handler sets them again for every Twilio caller in the process.
            TwilioClient.Init(twilioSettings.ApiKey, twilioSettings.ApiSecret);
        }

        /// <summary>
        /// Checks run in a fixed order: first the teleconsultation, then the participant. The first
        /// failure returns an error, and nothing reaches the unit of work's commit.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<string, AddTeleconsultationParticipantCommandErrorCode>> Handle(AddTeleconsultationParticipantCommand request, CancellationToken cancellationToken)
        {
            // The loaded teleconsultation supplies AppUserId and PaymentPatientId for the
            // ownership checks in the patient and relative branches.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't add participant to teleconsultation because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithSuccessOrError<string,  AddTeleconsultationParticipantCommandErrorCode>.Error(
                        new ServiceErrorDetail<AddTeleconsultationParticipantCommandErrorCode>(
                            AddTeleconsultationParticipantCommandErrorCode.invalid_teleconsultation));
            }

            // Every log written after this point, including the final success message, carries the
            // teleconsultation id.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // Only the PATIENT branch assigns this. For doctors and relatives it stays null,
                // so the patient trace scope at the end gets a null id.
                Patient patient = null;

                // Every branch that reaches the commit assigns this, so it is definitely set
                // before the success return.
                string resultToken;
                switch (request.ParticipantType)
                {
                    // A doctor's ParticipantId is a person id. The person's Pk is used both as the
                    // token identity and as the stored participant identifier, so the room
                    // identity and the record match.
                    case ParticipantType.DOCTOR:
                        var professional = await personsRepository.GetByIdAsync(request.ParticipantId);
                        if (professional == null)
                        {
                            logger.LogWarning("Couldn't add participant to teleconsultation because person {PersonId} doesn't exist", request.ParticipantId);
                            return ServiceResponseWithSuccessOrError<string, AddTeleconsultationParticipantCommandErrorCode>.Error(
                                new ServiceErrorDetail<AddTeleconsultationParticipantCommandErrorCode>(
                                    AddTeleconsultationParticipantCommandErrorCode.invalid_participant));
                        }

                        // The token is built from the SID, key, secret and identity string with a
                        // single VideoGrant. ToJwt below serialises and signs it.
                        var professionalToken = new Token(twilioSettings.AccountSid, twilioSettings.ApiKey, 
                            twilioSettings.ApiSecret, professional.Pk.ToString(), grants: new HashSet<IGrant> { new VideoGrant()});
                        // Add only stages the record. It is persisted by the CommitAsync after the
                        // switch.
                        teleconsultationVideoParticipantRepository.Add(TeleconsultationVideoParticipant.Create(teleconsultation, ParticipantType.DOCTOR, professional.Pk.ToString()));
                        resultToken = professionalToken.ToJwt();
                        break;
                    case ParticipantType.PATIENT:
                        var appUser = await appUsersRepository.GetByIdAsync(request.ParticipantId);
                        if (appUser == null)
                        {
                            logger.LogWarning("Couldn't add participant to teleconsultation because app user {AppUserId} doesn't exist", request.ParticipantId);
                            return ServiceResponseWithSuccessOrError<string, AddTeleconsultationParticipantCommandErrorCode>.Error(
                                new ServiceErrorDetail<AddTeleconsultationParticipantCommandErrorCode>(
                                    AddTeleconsultationParticipantCommandErrorCode.invalid_participant));
                        }

                        // The app user must be the one recorded on the teleconsultation. For
                        // example, ParticipantId 7 against a teleconsultation AppUserId of 9
                        // returns invalid_participant.
                        if (appUser.Id != teleconsultation.AppUserId)
                        {
                            logger.LogWarning("Couldn't add participant to teleconsultation because app user {AppUserId} doesn't match the teleconsultation app user {TeleconsultationAppUserId}", request.ParticipantId, teleconsultation.AppUserId);
                            return ServiceResponseWithSuccessOrError<string, AddTeleconsultationParticipantCommandErrorCode>.Error(
                                new ServiceErrorDetail<AddTeleconsultationParticipantCommandErrorCode>(
                                    AddTeleconsultationParticipantCommandErrorCode.invalid_participant));
                        }

                        // The patient token's identity comes from the paying patient's Pk, not
                        // from the app user's id. The app user itself is passed to the participant
                        // record.
                        patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

                        var patientToken = new Token(twilioSettings.AccountSid, twilioSettings.ApiKey, 
                            twilioSettings.ApiSecret, patient.Pk.ToString(), grants: new HashSet<IGrant> { new VideoGrant()});
                        // Unlike the doctor branch, this record also receives the app user.
                        teleconsultationVideoParticipantRepository.Add(TeleconsultationVideoParticipant.Create(teleconsultation, ParticipantType.PATIENT, patient.Pk.ToString(), appUser));
                        resultToken = patientToken.ToJwt();
                        break;
                    case ParticipantType.RELATIVE:
                        var appRelative = await appUsersRepository.GetByIdAsync(request.ParticipantId);
                        if (appRelative == null)
                        {
                            logger.LogWarning("Couldn't add participant to teleconsultation because relative {RelativeId} doesn't exist", request.ParticipantId);
                            return ServiceResponseWithSuccessOrError<string, AddTeleconsultationParticipantCommandErrorCode>.Error(
                                new ServiceErrorDetail<AddTeleconsultationParticipantCommandErrorCode>(
                                    AddTeleconsultationParticipantCommandErrorCode.invalid_participant));
                        }

                        // The relative must be linked to the teleconsultation's paying patient
                        // through an app-user-patient pairing. Any returns false on an empty list,
                        // so a relative with no pairings is rejected.
                        if (!(await appUserPatientsRepository.ListByAppUserIdAsync(appRelative.Id)).Any(x => x.PatientId == teleconsultation.PaymentPatientId))
                        {
                            logger.LogWarning("Couldn't add participant to teleconsultation because relative {RelativeId} isn't paired with the teleconsultation patient {PatientId}", request.ParticipantId, teleconsultation.PaymentPatientId);
                            return ServiceResponseWithSuccessOrError<string, AddTeleconsultationParticipantCommandErrorCode>.Error(
                                new ServiceErrorDetail<AddTeleconsultationParticipantCommandErrorCode>(
                                    AddTeleconsultationParticipantCommandErrorCode.invalid_participant));
                        }

                        // Relatives use the app user's Identifier as the token identity and stored
                        // identifier, rather than a Pk.
                        var identifier = new Token(twilioSettings.AccountSid, twilioSettings.ApiKey, 
                            twilioSettings.ApiSecret, appRelative.Identifier.ToString(), grants: new HashSet<IGrant> { new VideoGrant()});
                        teleconsultationVideoParticipantRepository.Add(TeleconsultationVideoParticipant.Create(teleconsultation, ParticipantType.RELATIVE, appRelative.Identifier.ToString(), appRelative));
                        resultToken = identifier.ToJwt();
                        break;
                    // Any participant type other than DOCTOR, PATIENT or RELATIVE returns
                    // invalid_participant_type before anything is staged.
                    default:
                        return ServiceResponseWithSuccessOrError<string, AddTeleconsultationParticipantCommandErrorCode>.Error(
                            new ServiceErrorDetail<AddTeleconsultationParticipantCommandErrorCode>(
                                AddTeleconsultationParticipantCommandErrorCode.invalid_participant_type));
                }

                // This single commit persists the one participant record staged by the branch that
                // ran.
                await unitOfWork.CommitAsync();

                // The patient scope wraps only the success log. It receives patient?.Id, which is
                // null for doctor and relative joins.
                using (logger.BeginTraceScope(M1TraceConstants.PatientId, patient?.Id, true))
                {
                    logger.LogInformation("Participant {ParticipantId} of type {ParticipantType} was added to teleconsultation {TeleconsultationId}",
                        request.ParticipantId, request.ParticipantType, request.TeleconsultationId
                    );
                }

                // Returns the signed JWT produced by the branch that ran.
                return ServiceResponseWithSuccessOrError<string, AddTeleconsultationParticipantCommandErrorCode>.Success(resultToken);
            }
        }
    }
}
