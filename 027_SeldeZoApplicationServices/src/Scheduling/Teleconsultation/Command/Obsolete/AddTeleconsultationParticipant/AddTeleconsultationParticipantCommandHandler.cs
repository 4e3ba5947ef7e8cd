/*
 * Handles a MediatR command that adds a participant to an existing teleconsultation and returns a
 * Twilio video access token for them. Handle loads the teleconsultation, then branches on the
 * participant type: doctors are persons looked up by the request's participant id, patients come
 * from the teleconsultation's payment patient, and relatives are app users who must be linked to
 * that patient. Each branch signs a token whose identity equals the identity string stored on a
 * new video participant record, stages that record, and the unit of work commits once after the
 * switch. Any failed lookup returns an error response before the commit.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using Twilio;
using Twilio.Jwt.AccessToken;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AddTeleconsultationParticipant
{
    public class AddTeleconsultationParticipantCommandHandler : IRequestHandler<AddTeleconsultationParticipantCommand, ServiceResponse<string>>
    {
        private readonly IPersonsRepository personsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly ITeleconsultationVideoParticipantRepository teleconsultationVideoParticipantRepository;
        private readonly IUnitOfWork unitOfWork;
        /// <summary>
        /// Supplies the account SID, API key and API secret that sign every token issued by Handle.
        /// </summary>
        private readonly TwilioSettings twilioSettings;

        public AddTeleconsultationParticipantCommandHandler(
            IRootTeleconsultationSettings rootTeleconsultationSettings, 
            IPersonsRepository personsRepository, 
            ITeleconsultationsRepository teleconsultationsRepository,
            IPatientsRepository patientsRepository,
            IAppUsersRepository appUsersRepository,
            IAppUserPatientsRepository appUserPatientsRepository,
            ITeleconsultationVideoParticipantRepository teleconsultationVideoParticipantRepository,
            IUnitOfWork unitOfWork)
        {
            this.personsRepository = personsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.patientsRepository = patientsRepository;
            this.appUsersRepository = appUsersRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.teleconsultationVideoParticipantRepository = teleconsultationVideoParticipantRepository;
            this.unitOfWork = unitOfWork;
            // Construction throws ArgumentNullException when TwilioSettings is null, so Handle can
            // read the settings without further checks.
            this.twilioSettings = rootTeleconsultationSettings.TwilioSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            // Initialises the Twilio client with the API key and secret each time a handler is
            // constructed.
            TwilioClient.Init(twilioSettings.ApiKey, twilioSettings.ApiSecret);
        }
        public async Task<ServiceResponse<string>> Handle(AddTeleconsultationParticipantCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                return ServiceResponse<string>.Error("Teleconsultation not found");
            }

            // Every case that does not return assigns this, so it is always set by the time the
            // commit and success response are reached.
            string resultToken;

            switch (request.ParticipantType)
            {
                case ParticipantType.DOCTOR:
                    var person = await personsRepository.GetByIdAsync(request.ParticipantId);
                    if (person == null)
                    {
                        return ServiceResponse<string>.Error("Participant not found");
                    }

                    // The token identity is the person's Pk as a string, and the same string is
                    // stored on the participant record, so the two match.
                    var token = new Token(twilioSettings.AccountSid, twilioSettings.ApiKey, twilioSettings.ApiSecret, person.Pk.ToString(), grants: new HashSet<IGrant>{ new VideoGrant() });

                    teleconsultationVideoParticipantRepository.Add(TeleconsultationVideoParticipant.Create(teleconsultation, ParticipantType.DOCTOR, person.Pk.ToString(), null));
                    resultToken = token.ToJwt();
                    break;

                case ParticipantType.PATIENT:
                    // This case uses the teleconsultation's payment patient and does not read
                    // request.ParticipantId.
                    var patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

                    if (patient == null)
                    {
                        return ServiceResponse<string>.Error("Participant not found");
                    }

                    var tokenBuilder = new Token(twilioSettings.AccountSid, twilioSettings.ApiKey, twilioSettings.ApiSecret, patient.Pk.ToString(), grants: new HashSet<IGrant> { new VideoGrant() });
                    // The teleconsultation's app user is attached to the participant record; this
                    // result is passed on without a null check.
                    var appUser = await appUsersRepository.GetByIdAsync(teleconsultation.AppUserId);

                    teleconsultationVideoParticipantRepository.Add(TeleconsultationVideoParticipant.Create(teleconsultation, ParticipantType.PATIENT, patient.Pk.ToString(), appUser));
                    resultToken = tokenBuilder.ToJwt();
                    break;

                case ParticipantType.RELATIVE:
                    var targetAppUser = await appUsersRepository.GetByIdAsync(request.ParticipantId);

                    // The relative must exist and be linked to the teleconsultation's payment
                    // patient. For example, an app user linked to patients 7 and 9 passes when the
                    // payment patient is 9 and gets "Participant not found" when it is 5.
                    if (targetAppUser == null || !(await appUserPatientsRepository.ListByAppUserIdAsync(targetAppUser.Id)).Any(x => x.PatientId == teleconsultation.PaymentPatientId))
                    {
                        return ServiceResponse<string>.Error("Participant not found");
                    }

                    // Relatives are identified by the app user's Identifier rather than a Pk, and
                    // that same value goes into the participant record.
                    var targetAppUserTokenBuilder = new Token(twilioSettings.AccountSid, twilioSettings.ApiKey, twilioSettings.ApiSecret, targetAppUser.Identifier.ToString(), grants: new HashSet<IGrant> { new VideoGrant() });

                    teleconsultationVideoParticipantRepository.Add(TeleconsultationVideoParticipant.Create(teleconsultation, ParticipantType.RELATIVE, targetAppUser.Identifier.ToString(), targetAppUser));
                    resultToken = targetAppUserTokenBuilder.ToJwt();
                    break;

                default:
                    // Unrecognised participant types stage no record and return an error naming
                    // the type.
                    return ServiceResponse<string>.Error($"ParticipantType {request.ParticipantType} unknown");
            }

            // Persists the single participant record staged by the chosen case; error paths return
            // earlier, so nothing is committed for them.
            await unitOfWork.CommitAsync();

            // The response payload is the signed JWT the client uses to join the video room.
            return ServiceResponse<string>.Success(resultToken);
        }
    }
}
