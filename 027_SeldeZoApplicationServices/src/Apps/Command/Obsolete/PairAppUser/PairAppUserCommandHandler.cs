/*
 * Pairs an app user with a patient or a user entity, then for patients links their upcoming
 * teleconsultation appointments to that app user. Handle loads the app user and its identifier
 * type, and sends the request to the matching obsolete pairing service call. It turns that
 * service's error codes into the command's codes and commits through the shared unit of work. For
 * patients, AssociateAppointmentsCreatedInM1ToPatient then updates each matching appointment's
 * existing teleconsultation. Where there is none, it simulates a claim, creates a payment and
 * builds a scheduled teleconsultation, all saved by one more commit.
 */
using API.Services.Responses;
using API.UnitOfWork;
using AutoMapper;
using MediatR;
using SeldeZo.Application.Services.Apps.Common.Models.Obsolete;
using SeldeZo.Application.Services.Apps.Common.Obsolete;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.PairAppUser
{
    /// <summary>
    /// MediatR handler for PairAppUserCommand, returning a ServiceResponse that is either an error
    /// list or a success with a null payload.
    /// </summary>
    public class PairAppUserCommandHandler : IRequestHandler<PairAppUserCommand, ServiceResponse>
    {
        private readonly IAppUsersObsoleteService appUsersService;
        private readonly IMapper mapper;
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly IMotivesRepository motivesRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IAppUserIdentifierTypesRepository appUserIdentifierTypesRepository;
        private readonly IRootTeleconsultationSettings rootTeleconsultationSettings;
        private readonly IPatientsRepository patientsRepository;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly ISpecialtyService specialtyService;
        private readonly ILogger<PairAppUserCommandHandler> logger;
        private readonly IIdentifiersService identifiersService;
        private readonly IDevicesRepository devicesRepository;
        private readonly IHealthPlansService healthPlansService;

        public PairAppUserCommandHandler(
            IAppUsersObsoleteService appUsersService,
            IMapper mapper,
            IUnitOfWork unitOfWork,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            IMotivesRepository motivesRepository,
            IAppointmentsRepository appointmentsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            IAppUsersRepository appUsersRepository,
            IAppUserIdentifierTypesRepository appUserIdentifierTypesRepository,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            IPatientsRepository patientsRepository,
            IClinicalProceduresRepository clinicalProceduresRepository,
            ISpecialtyService specialtyService,
            ILogger<PairAppUserCommandHandler> logger,
            IIdentifiersService identifiersService,
            IDevicesRepository devicesRepository,
            IHealthPlansService healthPlansService)
        {
            this.appUsersService = appUsersService;
            this.mapper = mapper;
            this.unitOfWork = unitOfWork;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.motivesRepository = motivesRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.appUsersRepository = appUsersRepository;
            this.appUserIdentifierTypesRepository = appUserIdentifierTypesRepository;
            this.rootTeleconsultationSettings = rootTeleconsultationSettings;
            this.patientsRepository = patientsRepository;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.specialtyService = specialtyService;
            this.logger = logger;
            this.identifiersService = identifiersService;
            this.devicesRepository = devicesRepository;
            this.healthPlansService = healthPlansService;
        }

        /// <summary>
        /// Branches on the AppUserType of the app user's identifier type, not on anything in the
        /// request. A type that is neither PATIENT nor USER skips both pairing calls and goes
        /// straight to the commit and a success response.
        /// </summary>
        public async Task<ServiceResponse> Handle(PairAppUserCommand request, CancellationToken cancellationToken)
        {
            var appUser = await appUsersRepository.GetByIdAsync(request.AppUserId);

            // The identifier type record supplies both the AppUserType used to branch and the
            // AppUserIdentifierType written to the log below.
            var patientIdentifierType = await appUserIdentifierTypesRepository.GetByAppUserIdentifierType(appUser.IdentifierType);

            if (patientIdentifierType.AppUserType == AppUserType.PATIENT)
            {
                // AutoMapper builds the service input from the command, so the command's fields
                // must map onto PairPatientObsolete.
                var response = await appUsersService.PairPatientAsync(mapper.Map<PairPatientObsolete>(request));

                if (response.HasError)
                {
                    var errors = new List<ServiceErrorDetail>();

                    foreach (var error in response.Errors)
                    {
                        // Translates service codes one by one. invalid_patient becomes
                        // invalid_entity and invalid_app_user_type becomes unknown_error. A code
                        // with no case is dropped, so a failed response whose codes all go
                        // unmatched returns an Error with an empty array.
                        switch (error.Code)
                        {
                            case PairPatientObsoleteErrorCode.invalid_app_user:
                                errors.Add(new ServiceErrorDetail(PairAppUserCommandErrorCode.invalid_app_user.ToString(), error.InvalidValues.ToArray()));
                                break;
                            case PairPatientObsoleteErrorCode.invalid_app_user_type:
                                errors.Add(new ServiceErrorDetail(PairAppUserCommandErrorCode.unknown_error.ToString(), error.InvalidValues.ToArray()));
                                break;
                            case PairPatientObsoleteErrorCode.invalid_device:
                                errors.Add(new ServiceErrorDetail(PairAppUserCommandErrorCode.invalid_device.ToString(), error.InvalidValues.ToArray()));
                                break;
                            case PairPatientObsoleteErrorCode.invalid_patient:
                                errors.Add(new ServiceErrorDetail(PairAppUserCommandErrorCode.invalid_entity.ToString(), error.InvalidValues.ToArray()));
                                break;
                            case PairPatientObsoleteErrorCode.unauthorized_access:
                                errors.Add(new ServiceErrorDetail(PairAppUserCommandErrorCode.unauthorized_access.ToString(), error.InvalidValues.ToArray()));
                                break;
                        }
                    }

                    return ServiceResponse.Error(errors.ToArray());
                }
            }
            else if (patientIdentifierType.AppUserType == AppUserType.USER)
            {
                // Same flow as the patient branch, with the request mapped to PairUserObsolete and
                // the user-specific service call.
                var response = await appUsersService.PairUserAsync(mapper.Map<PairUserObsolete>(request));

                if (response.HasError)
                {
                    var errors = new List<ServiceErrorDetail>();

                    foreach (var error in response.Errors)
                    {
                        // Mirrors the patient mapping: invalid_user becomes invalid_entity,
                        // invalid_app_user_type becomes unknown_error, and any unlisted code is
                        // dropped.
                        switch (error.Code)
                        {
                            case PairUserObsoleteErrorCode.invalid_app_user:
                                errors.Add(new ServiceErrorDetail(PairAppUserCommandErrorCode.invalid_app_user.ToString(), error.InvalidValues.ToArray()));
                                break;
                            case PairUserObsoleteErrorCode.invalid_app_user_type:
                                errors.Add(new ServiceErrorDetail(PairAppUserCommandErrorCode.unknown_error.ToString(), error.InvalidValues.ToArray()));
                                break;
                            case PairUserObsoleteErrorCode.invalid_device:
                                errors.Add(new ServiceErrorDetail(PairAppUserCommandErrorCode.invalid_device.ToString(), error.InvalidValues.ToArray()));
                                break;
                            case PairUserObsoleteErrorCode.invalid_user:
                                errors.Add(new ServiceErrorDetail(PairAppUserCommandErrorCode.invalid_entity.ToString(), error.InvalidValues.ToArray()));
                                break;
                            case PairUserObsoleteErrorCode.unauthorized_access:
                                errors.Add(new ServiceErrorDetail(PairAppUserCommandErrorCode.unauthorized_access.ToString(), error.InvalidValues.ToArray()));
                                break;
                        }
                    }

                    return ServiceResponse.Error(errors.ToArray());
                }
            }

            // Reached only when pairing reported no error, since both error paths return first, so
            // a failed pairing is never committed here.
            await unitOfWork.CommitAsync();

            // The app user identifier is masked before logging; EntityType logs the identifier
            // type, not the AppUserType.
            logger.LogInformation("Paired app user {AppUserIdentifier} and entity {EntityId} of type {EntityType}",
                appUser.Identifier.Mask(), request.EntityId, patientIdentifierType.AppUserIdentifierType);

            // Appointment linking runs after the pairing commit, so the pairing stays saved even
            // when linking stops early or skips appointments.
            if (patientIdentifierType.AppUserType == AppUserType.PATIENT)
            {
                await AssociateAppointmentsCreatedInM1ToPatient(request, appUser);
            }

            return ServiceResponse.Success(null);
        }

        // associar consultas feitas na M1 ao paciente pareado.
        private async Task AssociateAppointmentsCreatedInM1ToPatient(PairAppUserCommand request, AppUser appUser)
        {
            // One device is looked up and reused for every teleconsultation created or reset in
            // the loop.
            var device = await devicesRepository.GetByIdAsync(request.DeviceId);

            // The scheduling waiting room id comes from settings; without that room the method
            // returns before any change or commit.
            var scheduleWaitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(rootTeleconsultationSettings.ConstantEntitiesIdentifiers.ScheduleWaitingRoomId);
            if (scheduleWaitingRoom == null)
            {
                logger.LogWarning("Default scheduling waiting room not defined. Can't associate appointments created in M1.");
                return;
            }

            // Without the M1CREATION motive the method returns with no log and no changes.
            var motive = await motivesRepository.GetAsync(MotiveCategory.M1CREATION, null, "M1CREATION");
            if (motive == null)
            {
                return;
            }

            // EntityId is a string parsed with int.Parse, which throws FormatException for a
            // non-numeric value; the patient supplies the health plans and the id passed to claim
            // simulation.
            var patient = await patientsRepository.GetByIdAsync(int.Parse(request.EntityId));

            var waitingRooms = await teleconsultationWaitingRoomsRepository.ListAsync();
            // Collects the ScheduleLocalId of every waiting room that has one. For example, rooms
            // with ScheduleLocalId 5 and null give [5].
            var nationalWaitingRoomPks = waitingRooms.Where(x => x.ScheduleLocalId.HasValue).Select(x => x.ScheduleLocalId.Value).ToList();

            var appointments = await appointmentsRepository.ListNextTeleconsultationAppointmentByPatientAsync(int.Parse(request.EntityId));

            // Appointments whose schedule owner Pk is in that list are skipped. With the list [5],
            // an appointment owned by Pk 5 is left alone and one owned by Pk 7 is processed.
            foreach (var appointment in appointments.Where(x => !nationalWaitingRoomPks.Contains(x.ScheduleOwner.Pk)))
            {
                // An appointment that already has a teleconsultation is only re-pointed: app user
                // set, the M1 motive added only when it has no creation motives, and a
                // re-association with the appointment's start date. No claim or payment is made
                // for it.
                var originalTeleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(appointment.Id);
                if (originalTeleconsultation != null)
                {
                    originalTeleconsultation.SetAppUser(appUser.Id);
                    if (!originalTeleconsultation.TeleconsultationCreationMotives.Any())
                    {
                        originalTeleconsultation.SetTeleconsultationMotives(new List<Motive> { motive });
                    }

                    originalTeleconsultation.AssociateToAppointment(appointment.Id, appointment.Period.StartDate);

                    logger.LogDebug("Associated teleconsultation {TeleconsultationId} and appointment {AppointmentId}",
                        originalTeleconsultation.Id, appointment.Id);

                    // continue skips claim, payment and creation for appointments that already had
                    // a teleconsultation.
                    continue;
                }

                // Financial entity for the claim: the particular financial entity when the
                // appointment has no patient health plan key, otherwise the FinancialEntityId of
                // the patient's matching health plan.
                int healthPlanId;
                if (appointment.PkPatientHealthPlan == null)
                {
                    healthPlanId = (await healthPlansService.GetParticularFinancialEntityAsync()).Id;
                }
                else
                {
                    // The appointment stores a health plan key (Pk); it is translated to an id so
                    // it can be matched against the patient's HealthPlans list.
                    var patientHealthPlanId = await identifiersService.GetPatientHealthPlanIdByPkAsync(appointment.PkPatientHealthPlan.Value);
                    // Skips the appointment if the patient no longer has the health plan it
                    // references.
                    var patientHealthPlan = patient.HealthPlans.FirstOrDefault(x => x.Id == patientHealthPlanId);
                    if (patientHealthPlan == null)
                    {
                        logger.LogWarning("Couldn't associate appointment {AppointmentId}: patient health plan not found", appointment.Id);
                        continue;
                    }

                    healthPlanId = patientHealthPlan.FinancialEntityId;
                }

                var appointmentAssociatedSpecialty = await specialtyService.GetByAppointmentIdAsync(appointment.Id);

                ClinicalProcedure clinicalProcedure = null;
                // With an unknown specialty the claim is still simulated, with an empty procedure
                // list.
                if (appointmentAssociatedSpecialty is null || appointmentAssociatedSpecialty.TeleconsultationClinicalProcedureId is null)
                {
                    // Only a warning is logged here; processing continues with clinicalProcedure
                    // left null.
                    logger.LogWarning("Couldn't simulate claim to appointment {AppointmentId}: Unknown specialty", appointment.Id);
                }
                else
                {
                    // The procedure comes from the specialty's
                    // TeleconsultationClinicalProcedureId, which is known to have a value on this
                    // branch.
                    clinicalProcedure = await clinicalProceduresRepository.GetByIdAsync(appointmentAssociatedSpecialty.TeleconsultationClinicalProcedureId.Value);
                }

                // The claim is simulated for the appointment's organization, with zero or one
                // clinical procedure, the scheduling waiting room and the request's InsertUser.
                var teleconsultationClaim = await teleconsultationClaimsService.SimulateClaim(appUser, appointment.Organization.Id, patient.Id, healthPlanId,
                    clinicalProcedure == null ? new List<ClinicalProcedure>() : new List<ClinicalProcedure>() { clinicalProcedure }, scheduleWaitingRoom, request.InsertUser);
                // A null claim skips the appointment without a log, and no payment or
                // teleconsultation is created for it.
                if (teleconsultationClaim == null)
                {
                    continue;
                }

                // The payment is built from the simulated claim and then attached to the new
                // teleconsultation.
                var teleconsultationPayment = await teleconsultationPaymentsService.CreatePaymentWithOutProvider(teleconsultationClaim);

                // Message text is a fixed header line followed by the motive name, each ending
                // with Environment.NewLine.
                var motiveMessage = new StringBuilder();
                motiveMessage.Append("Motivos da consulta:" + Environment.NewLine);
                motiveMessage.Append(motive.Name + Environment.NewLine);

                // New teleconsultations are SCHEDULED, placed in the scheduling waiting room, with
                // the M1 motive, an empty country list and the request's device.
                var teleconsultation = Teleconsultation.Create(appUser.Id, scheduleWaitingRoom.Id, null, motiveMessage.ToString(), null, teleconsultationPayment,
                    TeleconsultationType.SCHEDULED, new List<Motive>() { motive }, new List<Country>(), device);

                // Added before association and reset. Those later calls change the same instance,
                // and the single commit after the loop saves them.
                teleconsultationsRepository.Add(teleconsultation);

                teleconsultation.AssociateToAppointment(appointment.Id, appointment.Period.StartDate);
                // The patient flow is reset with the same device that was passed to Create.
                teleconsultation.ResetPatientFlow(device);

                logger.LogDebug("Created teleconsultation for appointment {AppointmentId}", appointment.Id);
            }

            // One commit saves both the updated existing teleconsultations and the newly created
            // ones for all processed appointments.
            await unitOfWork.CommitAsync();

            // Count is every appointment returned by the repository, including those excluded by
            // schedule owner or skipped, not just those linked.
            logger.LogDebug("Found {Count} appointments that were associated with app user", appointments.Count);
        }
    }
}
