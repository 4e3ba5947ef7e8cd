/*
 * Creates an immediate ("for now") teleconsultation for an app user once a long chain of checks
 * passes, and returns either the new teleconsultation or an error response. Handle checks in order
 * the caller, the user's patient link and devices, the waiting room, the motives, the countries,
 * the room rules, the schedule window and the payment. Along the way it builds the observations
 * text. It then builds the domain teleconsultation and refuses a second active one for the same
 * patient. Next it joins the remote waiting room, and only then saves through the unit of work.
 * Failures after the domain object is built cancel the payment and its claim and commit that
 * cancellation before returning. Vacancy is a separate holder of schedule owners and a start and
 * end time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using FluentValidation;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Apps.Common.Obsolete;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Shared.Repositories;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CreateTeleconsultationForNow
{
    public class CreateTeleconsultationForNowCommandHandler : IRequestHandler<CreateTeleconsultationForNowCommand, ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>>
    {
        /// <summary>
        /// Repositories and services are injected and only read from Handle. Nothing here keeps
        /// per-request state between calls.
        /// </summary>
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILegacyService legacyServices;
        private readonly IUnitOfWork unitOfWork;
        private readonly IMotivesRepository motivesRepository;
        private readonly ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository;
        private readonly ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService;
        private readonly IPatientsRepository patientsRepository;
        private readonly ICountriesRepository countriesRepository;
        private readonly ITeleconsultationPaymentRepository teleconsultationPaymentRepository;
        private readonly ILogger<CreateTeleconsultationForNowCommandHandler> logger;
        private readonly IEventNotifierService eventNotifierService;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly IAppUsersObsoleteService appUsersObsoleteService;
        /// <summary>
        /// Holds the triage expiry window used to decide whether a recent patient triage is
        /// attached to the new teleconsultation.
        /// </summary>
        private readonly TriageSettings triageSettings;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;

        public CreateTeleconsultationForNowCommandHandler(
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            ILegacyService legacyServices,
            ITeleconsultationRemoteService teleconsultationRemoteServices,
            IUnitOfWork unitOfWork,
            IMotivesRepository motivesRepository,
            ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService,
            IPatientsRepository patientsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            ITeleconsultationPatientTriageRepository teleconsultationPatientTriageRepository,
            ICountriesRepository countriesRepository,
            ITeleconsultationPaymentRepository teleconsultationPaymentRepository,
            ILogger<CreateTeleconsultationForNowCommandHandler> logger,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            IEventNotifierService eventNotifierService,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IAppUsersObsoleteService appUsersObsoleteService)
        {
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.legacyServices = legacyServices;
            this.teleconsultationRemoteServices = teleconsultationRemoteServices;
            this.unitOfWork = unitOfWork;
            this.motivesRepository = motivesRepository;
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.patientsRepository = patientsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationPatientTriageRepository = teleconsultationPatientTriageRepository;
            this.countriesRepository = countriesRepository;
            this.teleconsultationPaymentRepository = teleconsultationPaymentRepository;
            this.logger = logger;
            this.eventNotifierService = eventNotifierService;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.appUsersObsoleteService = appUsersObsoleteService;
            // Construction fails at once when the settings carry no triage section, so Handle can
            // read ExpiryHours without a null check.
            triageSettings = rootTeleconsultationSettings.TriageSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
        }

        public async Task<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>> Handle(CreateTeleconsultationForNowCommand request,
            CancellationToken cancellationToken)
        {
            // A null authenticated id skips this check. When an id is present it must equal the
            // requested app user, so one user cannot create a teleconsultation for another.
            if(request.AuthenticatedAppUserId != null && request.AuthenticatedAppUserId != request.AppUserId)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.unauthorized_access, request.AppUserId.ToString()));
            }

            // Every later lookup depends on this link: the patient, the device list and the
            // app-user ids sharing the patient.
            AppUserPatientObsolete appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
            if (appUserPatient == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_app_user, request.AppUserId.ToString()));
            }

            // The device list is used twice: here to require a push-capable device, and later to
            // pick the device stored on the teleconsultation.
            List<AppUserDeviceLink> appUserDevices = await appUserDeviceLinkRepository.GetByAppUserAsync(appUserPatient.AppUserId);

            // At least one linked device must have a non-empty push identifier. An empty device
            // list also ends here with app_user_without_devices.
            if (!appUserDevices.Where(x => !string.IsNullOrEmpty(x.Device.PushKitNotificationSystemIdentifier)).Any())
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.app_user_without_devices));
            }

            Patient patient = await patientsRepository.GetByIdAsync(appUserPatient.PatientId);
            TeleconsultationWaitingRoom teleconsultationWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);
            if (teleconsultationWaitingRoom == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_waiting_room, request.WaitingRoomId.ToString()));
            }

            // User notes come first, followed by a blank line, and only when they are non-empty.
            // With notes "abc" the text starts "abc", newline, blank line, then the channel line.
            StringBuilder observationsBuilder = new StringBuilder();
            if (!String.IsNullOrEmpty(request.Observations))
            {
                observationsBuilder.Append(request.Observations + Environment.NewLine);
                observationsBuilder.Append(Environment.NewLine);
            }

            observationsBuilder.Append("Forma da consulta: ");
            // Only VIDEO gets the video-call label. Every other channel value is written as a
            // voice call.
            observationsBuilder.Append((request.Channel == CommunicationChannel.VIDEO ? "Chamada de vídeo" : "Chamada de voz") + Environment.NewLine);
            observationsBuilder.Append(Environment.NewLine);

            List<Motive> teleconsultationCreationMotives = new List<Motive>();
            // Each id must name a motive in the CREATE_APPOINTMENT category. The first unknown id
            // stops the request and its value is returned in the error. A repeated id is added
            // twice. An empty list passes this loop and is only rejected further down.
            foreach (var creationMotiveId in request.CreationMotivesIds)
            {
                Motive creationMotive = await motivesRepository.GetByCategoryTypeAsync(MotiveCategoryType.CREATE_APPOINTMENT, creationMotiveId);
                if (creationMotive == null)
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                        new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_creation_motive, creationMotiveId.ToString()));
                }


                teleconsultationCreationMotives.Add(creationMotive);
            }

            // Motive names are appended one per line in request order, after the header line.
            observationsBuilder.Append("Motivos da consulta:" + Environment.NewLine);
            foreach (Motive motive in teleconsultationCreationMotives)
            {
                observationsBuilder.Append(motive.Name + Environment.NewLine);
            }

            // This list stays empty when the room does not require countries, and the request's
            // countries are then ignored.
            List<Country> countries = new List<Country>();

            if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.COUNTRIES))
            {
                // A null or empty country list is rejected only for rooms that require countries.
                if(request.Countries == null || !request.Countries.Any())
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                        new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_country));
                }

                observationsBuilder.Append(Environment.NewLine);
                observationsBuilder.Append("Países de destino:" + Environment.NewLine);
                foreach (string country in request.Countries)
                {
                    // Each code is looked up on its own. The first unknown code stops the request
                    // and is returned in the error. Matched descriptions are appended to the
                    // observations one per line.
                    var c = await countriesRepository.GetByCodeAsync(country);
                    if(c == null)
                    {
                        return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                            new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_country, country));
                    }

                    countries.Add(c);

                    observationsBuilder.Append(c.Description + Environment.NewLine);
                }
            }

            // Rooms where the patient must choose a professional cannot take an immediate request.
            if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.PROFESSIONAL_CHOICE))
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_waiting_room));
            }

            // Only rooms flagged for under-age patients apply the age limit.
            if (teleconsultationWaitingRoom.Requirements.Contains(Requirement.PATIENT_UNDERAGE))
            {
                // A patient born more than 18 years before the current moment is refused. For
                // example, someone who turned 18 yesterday is rejected, while someone turning 18
                // tomorrow passes.
                if(patient.DateOfBirth < DateTime.Now.AddYears(-18))
                {
                    return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                        new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_app_user));
                }
            }

            // Rooms in SCHEDULED format are refused, because this handler only creates immediate
            // teleconsultations.
            if(teleconsultationWaitingRoom.TeleconsultationFormat == TeleconsultationFormat.SCHEDULED)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_teleconsultation_type, teleconsultationWaitingRoom.Id.ToString()));
            }

            TeleconsultationPatientTriage teleconsultationPatientTriage = null;

            // Triage is optional. If no triage matches, null is passed on and creation continues.
            List<TeleconsultationPatientTriage> teleconsultationPatientTriages = await teleconsultationPatientTriageRepository.GetByAppUserIdAsync(request.AppUserId);

            if (teleconsultationPatientTriages != null && teleconsultationPatientTriages.Count > 0)
            {
                // The first triage in repository order that is dated within the last ExpiryHours
                // is taken. With ExpiryHours 24, a triage from 30 hours ago is skipped.
                teleconsultationPatientTriage = teleconsultationPatientTriages.FirstOrDefault(x => x.Date >= DateTime.Now.AddHours(-triageSettings.ExpiryHours));
            }

            // A room without a schedule location cannot be checked against opening hours, so it is
            // refused.
            var scheduleLocalId = teleconsultationWaitingRoom.ScheduleLocalId;
            if(scheduleLocalId == null)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.waiting_room_schedule));
            }

            // The same current moment is used for the lookup and for the comparison, so both see
            // one consistent time.
            DateTime currentDate = DateTime.Now;
            ScheduleDefinition scheduleDefinition = await legacyServices.GetScheduleDefinitionOnDateTimeAsync(scheduleLocalId.Value, currentDate, request.InsertUser);
            // Only the time of day is compared, and both bounds are inclusive. With a definition
            // from 08:00 to 20:00, a request at 20:00:00 passes and one at 20:00:01 fails. A
            // missing definition also fails.
            if(scheduleDefinition == null || !(currentDate.TimeOfDay >= scheduleDefinition.StartTime.TimeOfDay && currentDate.TimeOfDay <= scheduleDefinition.EndTime.TimeOfDay))
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.waiting_room_schedule));
            }

            // This runs after the motive loop, so an empty motive list is reported only once the
            // room and schedule checks have passed.
            if (request.CreationMotivesIds.Count == 0)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_creation_motive));
            }

            TeleconsultationPayment teleconsultationPayment = await teleconsultationPaymentRepository.GetByIdAsync(request.PaymentId);
            // The payment must exist, must not be in CANCEL or PAYMENT_ERROR state, and its claim
            // must not be cancelled. Any of these returns invalid_teleconsultation_payment without
            // changing stored data.
            if (teleconsultationPayment == null || teleconsultationPayment.PaymentState == TeleconsultationPaymentState.CANCEL
                || teleconsultationPayment.PaymentState == TeleconsultationPaymentState.PAYMENT_ERROR || teleconsultationPayment.TeleconsultationClaim.IsCancelled)
            {
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_teleconsultation_payment));
            }

            // The claim is kept separately so that later failure paths can cancel it next to the
            // payment.
            TeleconsultationClaim teleconsultationClaim = teleconsultationPayment.TeleconsultationClaim;

            // Creation uses FOR_NOW and the first device with a push identifier. The
            // null-conditional chain passes a null device when none qualifies.
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = Domain.Scheduling.Teleconsultation.Models.Teleconsultation.Create(
                appUserPatient.AppUserId,
                teleconsultationWaitingRoom.Id,
                teleconsultationPatientTriage,
                observationsBuilder.ToString(),
                request.Channel,
                teleconsultationPayment,
                TeleconsultationType.FOR_NOW,
                teleconsultationCreationMotives,
                countries,
                appUserDevices.Where(x => !string.IsNullOrEmpty(x.Device?.PushKitNotificationSystemIdentifier)).FirstOrDefault()?.Device);

            // The specialty is copied from the waiting room's link by id and name.
            SeldeZo.Domain.Scheduling.Models.Specialty specialty = SeldeZo.Domain.Scheduling.Models.Specialty.Load(
                                teleconsultationWaitingRoom.SpecialtyLink.SpecialtyId,
                                teleconsultationWaitingRoom.SpecialtyLink.SpecialtyName);
            teleconsultation.SetSpecialty(specialty);

            // The patient's whole set of app users is checked, so an active immediate
            // teleconsultation started from any app user of the same patient blocks this one.
            var appUsersIdsFromPatientId = await appUsersObsoleteService.GetAppUserIdsForPatientAsync(appUserPatient.PatientId);
            List<Domain.Scheduling.Teleconsultation.Models.Teleconsultation> activePatientTeleconsultations = await teleconsultationsRepository.GetActiveByAppUsersAndTypeAsync(appUsersIdsFromPatientId, TeleconsultationType.FOR_NOW);
            
            // From here on, each failure marks the payment cancelled, cancels the claim and
            // commits before returning. The new teleconsultation was never added to the
            // repository, so it is not saved.
            if (activePatientTeleconsultations.Any())
            {
                teleconsultationPayment.Cancel();
                await teleconsultationClaimsService.CancelClaim(teleconsultationClaim, request.InsertUser);
                await unitOfWork.CommitAsync();

                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.patient_with_teleconsultation));
            }

            // The remote service identifies rooms by an integer taken from the room code. A code
            // of "17" gives 17, while a non-numeric code is logged and refused.
            if (!int.TryParse(teleconsultationWaitingRoom.Code, out int roomId))
            {
                logger.LogWarning("Unable to parse waiting room with code {code}", teleconsultationWaitingRoom.Code);

                teleconsultationPayment.Cancel();
                await teleconsultationClaimsService.CancelClaim(teleconsultationClaim, request.InsertUser);
                await unitOfWork.CommitAsync();

                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.invalid_waiting_room));
            }

            // A null join result counts as failure. The priority comes from the domain object
            // built above, so Create must run before the join.
            if((await teleconsultationRemoteServices.JoinRoomAsync(roomId, appUserPatient.AppUserId, teleconsultation.Priority)) == null)
            {
                teleconsultationPayment.Cancel();
                await teleconsultationClaimsService.CancelClaim(teleconsultationClaim, request.InsertUser);
                await unitOfWork.CommitAsync();

                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Error(
                    new ServiceErrorDetail(CreateTeleconsultationForNowCommandErrorCode.waiting_room_join));
            }

            // The teleconsultation is added only after the remote join succeeded, so no failed
            // join leaves a stored teleconsultation behind.
            teleconsultationsRepository.Add(teleconsultation);

            // The waiting-time update and the state notification run after this commit and use the
            // teleconsultation's Id. If either of them fails, the teleconsultation is already
            // saved.
            await unitOfWork.CommitAsync();
            teleconsultationWaitingTimesService.UpdateTeleconsultationWaitingTimes(teleconsultation.Id);
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.Teleconsultation>.Success(teleconsultation);
        }
    }

    /// <summary>
    /// A plain holder of schedule owner ids and a start and end time. It stores the given list as
    /// is and does not check that the start precedes the end.
    /// </summary>
    public class Vacancy
    {
        public Vacancy(List<Guid> scheduleOwners, DateTime startDateTime, DateTime endDateTime)
        {
            ScheduleOwners = scheduleOwners;
            StartDateTime = startDateTime;
            EndDateTime = endDateTime;
        }

        public List<Guid> ScheduleOwners { get; }
        public DateTime StartDateTime { get; }
        public DateTime EndDateTime { get; }
    }
}
