/*
 * Pairs an app user with a patient and a device, and, when pairing codes are in use, links the
 * patient's upcoming teleconsultation appointments to teleconsultations. Handle first checks that
 * the authenticated caller may act for the requested app user, then loads the patient, app user
 * and device, and reports all missing ones together. It then records the app-user-to-patient
 * association and activates the app-user/device link. With pairing codes on, it also creates or
 * updates a teleconsultation for each eligible appointment. Repository additions and entity
 * changes are collected and saved by a single CommitAsync at the end; every error path returns
 * before that call.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models;
using MediatR;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.PairAppUser.V2
{
    /// <summary>
    /// MediatR handler for PairAppUserPatientCommand that returns a ServiceResponse rather than
    /// throwing for invalid input.
    /// </summary>
    public class PairAppUserPatientCommandHandler :
        IRequestHandler<PairAppUserPatientCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IPatientsRepository patientsRepository;

        private readonly IDevicesRepository devicesRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly IMotivesRepository motivesRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly IDefinitionsService definitionsService;
        /// <summary>
        /// Taken from the teleconsultation settings at construction; supplies
        /// ScheduleWaitingRoomId, the waiting room used for every teleconsultation created or
        /// updated here.
        /// </summary>
        private readonly ConstantEntitiesIdentifiers constantEntitiesIdentifiers;
        private readonly ISpecialtyService specialtyService;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IIdentifiersService identifiersService;
        private readonly ILogger<PairAppUserPatientCommandHandler> logger;
        private readonly IHealthPlansService healthPlansService;

        public PairAppUserPatientCommandHandler(
            IUnitOfWork unitOfWork,
            IAppUsersRepository appUsersRepository,
            IPatientsRepository patientsRepository,
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IAppointmentsRepository appointmentsRepository,
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            IMotivesRepository motivesRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            IDefinitionsService definitionsService,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            ISpecialtyService specialtyService,
            IClinicalProceduresRepository clinicalProceduresRepository,
            IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IIdentifiersService identifiersService,
            ILogger<PairAppUserPatientCommandHandler> logger,
            IHealthPlansService healthPlansService)
        {
            this.unitOfWork = unitOfWork;
            this.appUsersRepository = appUsersRepository;
            this.patientsRepository = patientsRepository;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.motivesRepository = motivesRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.definitionsService = definitionsService;
            // The settings object must carry ConstantEntitiesIdentifiers; if that is null,
            // construction fails with an ArgumentNullException naming the settings parameter.
            this.constantEntitiesIdentifiers = rootTeleconsultationSettings.ConstantEntitiesIdentifiers ??
                                              throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            this.specialtyService = specialtyService;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.identifiersService = identifiersService;
            this.logger = logger;
            this.healthPlansService = healthPlansService;
        }

        /// <summary>
        /// Steps run in a fixed order: authorization, existence checks, patient association, device
        /// link, then optional appointment processing and commit. A later step relies on the
        /// entities loaded by an earlier one.
        /// </summary>
        public async Task<ServiceResponse> Handle(PairAppUserPatientCommand request,
            CancellationToken cancellationToken)
        {
            // The cross-user check runs only when a caller identity is present and differs from
            // the target app user; a caller acting on itself, or with no authenticated id, skips
            // it.
            if (request.AuthenticatedAppUserId != null && request.AuthenticatedAppUserId.Value != request.AppUserId)
            {
                var authenticatedAppUser =
                    await this.appUsersRepository.GetByIdAsync(request.AuthenticatedAppUserId.Value);

                // Only callers whose identifier type is PATIENT_CUSTOM are restricted here; other
                // identifier types may act on any app user.
                if (authenticatedAppUser.IdentifierType == AppUserIdentifierType.PATIENT_CUSTOM)
                {
                    // The caller's identifier without its last two characters is the shared
                    // prefix; for example "ABCDEFGH12" gives "ABCDEFGH".
                    var pseudoPhoneNumber = authenticatedAppUser.Identifier.Substring(0,
                        authenticatedAppUser.Identifier.Length - 2);
                    var requestedAppUser = await this.appUsersRepository.GetByIdAsync(request.AppUserId);
                    // Access is refused only when the target exists and its identifier, cut the
                    // same way, has a different prefix. With "ABCDEFGH12" against "ABCDEFGH34" the
                    // request continues. A missing target passes here and is reported by the
                    // existence checks below.
                    if (requestedAppUser != null && !requestedAppUser.Identifier.Substring(0,
                            requestedAppUser.Identifier.Length - 2).Equals(pseudoPhoneNumber))
                    {
                        return ServiceResponse.Error("Unauthorized access",
                            new ServiceErrorDetail("unauthorized_access",
                                authenticatedAppUser.Identifier));
                    }
                }
            }

            // Errors are gathered rather than returned at the first one, so a request with a bad
            // patient and a bad device gets both details in one response.
            var invalidArgumentsErrors = new List<ServiceErrorDetail>();

            var patient = await this.patientsRepository.GetByIdAsync(request.PatientId);
            if (patient == null)
                invalidArgumentsErrors.Add(new ServiceErrorDetail(
                    PairAppUserPatientCommandErrorCode.invalid_patient, request.PatientId.ToString()));

            var appUser = await this.appUsersRepository.GetByIdAsync(request.AppUserId);
            if (appUser == null)
                invalidArgumentsErrors.Add(new ServiceErrorDetail(
                    PairAppUserPatientCommandErrorCode.invalid_app_user, request.AppUserId.ToString()));

            var device = await this.devicesRepository.GetByIdAsync(request.DeviceId);
            if (device == null)
                invalidArgumentsErrors.Add(new ServiceErrorDetail(
                    PairAppUserPatientCommandErrorCode.invalid_device, request.DeviceId.ToString()));

            if (invalidArgumentsErrors.Any())
            {
                return ServiceResponse.Error("The request has some invalid data", invalidArgumentsErrors.ToArray());
            }


            // At this point patient, app user and device are all known to exist. Each app user is
            // looked up by its single existing patient association.
            var appUserPatient = await this.appUserPatientsRepository.GetByAppUserIdAsync(appUser.Id);

            // An app user already tied to a different patient cannot be re-paired, and the error
            // is reported as invalid_patient. A repeat pairing with the same patient goes on.
            if (appUserPatient != null && appUserPatient.PatientId != patient.Id)
            {
                return ServiceResponse.Error("The request has some invalid data",
                    new ServiceErrorDetail(PairAppUserPatientCommandErrorCode.invalid_patient,
                        request.PatientId.ToString()));
            }

            // A new association is only queued on the repository; it is saved by CommitAsync at
            // the end, which no early return below reaches.
            if (appUserPatient == null)
                this.appUserPatientsRepository.Add(AppUserPatientObsolete.Create(appUser, patient.Id));

            // The existing link, if any, between this app user and device decides the branch
            // below. In the pairing-code branch it must already exist.
            var appUserDeviceLink = await this.appUserDeviceLinkRepository.GetAsync(appUser.Id, device.Id);

            // A definitions setting selects between code-based activation and direct activation of
            // the device link.
            var usePairingCode = await this.definitionsService.GetUsePairingCode();

            if (usePairingCode)
            {
                // With pairing codes on, a link must already exist, since the activation code is
                // held by it; a missing link gives an invalid_patient error.
                if (appUserDeviceLink == null)
                {
                    return ServiceResponse.Error(
                        "Incorrect data",
                        new ServiceErrorDetail(PairAppUserPatientCommandErrorCode.invalid_patient,
                            request.PatientId.ToString()));
                }

                // The link's activation code must equal the submitted code exactly; any mismatch
                // leads to the invalid_pairing_code error below.
                if (appUserDeviceLink.ActivationCode == request.PairingCode)
                {
                    appUserDeviceLink.Activate();

                    // Every teleconsultation created or updated in this branch is marked
                    // SCHEDULED.
                    var teleconsultationType = TeleconsultationType.SCHEDULED;
                    var teleconsultationWaitingRoom =
                        await this.teleconsultationWaitingRoomsRepository.GetByIdAsync(this.constantEntitiesIdentifiers
                            .ScheduleWaitingRoomId);
                    // If the configured waiting room is not found, appointment processing is
                    // skipped, but the link stays activated and is still committed.
                    if (teleconsultationWaitingRoom != null)
                    {
                        var waitingRoomMotive = new List<Motive>();

                        // The M1CREATION motive is required as well. Without it no appointment is
                        // touched, though activation still commits.
                        var motive = await this.motivesRepository.GetAsync(MotiveCategory.M1CREATION, null, "M1CREATION");

                        if (motive != null)
                        {
                            var associatedWaitingRooms = await this.teleconsultationWaitingRoomsRepository.ListAsync();

                            // Collects the ScheduleLocalId of every waiting room that has one. For
                            // example, rooms with ids 5, null and 9 give [5, 9].
                            var nationalWaitingRoomPks = associatedWaitingRooms
                                .Where(x => x.ScheduleLocalId.HasValue)
                                .Select(x => x.ScheduleLocalId.Value)
                                .ToList();

                            waitingRoomMotive.Add(motive);

                            var appointments = await this.appointmentsRepository.ListNextTeleconsultationAppointmentByPatientAsync(patient.Id);
                            // Appointments whose schedule owner Pk is in that list are excluded.
                            // With [5, 9], an appointment owned by Pk 7 is processed and one owned
                            // by Pk 5 is not.
                            foreach (var appointment in appointments.Where(x => !nationalWaitingRoomPks.Contains(x.ScheduleOwner.Pk)))
                            {
                                var teleconsultation = await this.teleconsultationsRepository.GetByAppointmentIdAsync(appointment.Id);
                                
                                // The observations text holds a fixed heading line followed by the
                                // motive name. It is only used when a new teleconsultation is
                                // created; an existing one keeps its observations.
                                var sb = new StringBuilder();
                                sb.Append($"Motivos da consulta:{Environment.NewLine}");
                                sb.Append($"{motive.Name}{Environment.NewLine}");

                                if (teleconsultation == null)
                                {
                                    int idPlanoSaude;
                                    // Without a patient health plan on the appointment, the
                                    // particular financial entity's id is used. Otherwise the
                                    // appointment's plan Pk is resolved to a plan id and matched
                                    // against the patient's plans.
                                    if (appointment.PkPatientHealthPlan == null)
                                    {
                                        idPlanoSaude = (await this.healthPlansService
                                            .GetParticularFinancialEntityAsync()).Id;
                                    }
                                    else
                                    {
                                        var patientHealthPlanId = await this.identifiersService
                                            .GetPatientHealthPlanIdByPkAsync(appointment.PkPatientHealthPlan.Value);
                                        var patientHealthPlan = patient.HealthPlans
                                            .FirstOrDefault(x => x.Id == patientHealthPlanId);
                                        // When the resolved plan is not among the patient's plans,
                                        // only this appointment is skipped, with a warning; the
                                        // loop moves on to the next one.
                                        if (patientHealthPlan == null)
                                        {
                                            this.logger.LogWarning("Couldn't associate appointment {AppointmentId}: patient health plan not found", appointment.Id);
                                            continue;
                                        }

                                        idPlanoSaude = patientHealthPlan.FinancialEntityId;
                                    }

                                    var appointmentSpecialty = await this.specialtyService.GetByAppointmentIdAsync(appointment.Id);
                                    ClinicalProcedure? clinicalProcedure = null;

                                    // A missing specialty, or one with no teleconsultation
                                    // procedure id, only logs a warning. The claim is then
                                    // simulated with an empty procedure list instead of failing.
                                    if (appointmentSpecialty?.TeleconsultationClinicalProcedureId == null)
                                        this.logger.LogWarning("Couldn't simulate claim to appointment {AppointmentId}: Unknown specialty", appointment.Id);

                                    else
                                        clinicalProcedure = await this.clinicalProceduresRepository.GetByIdAsync(appointmentSpecialty.TeleconsultationClinicalProcedureId.Value);

                                    // The claim simulation uses the waiting room, financial
                                    // entity, patient, organization and the chosen procedure list.
                                    // Its result decides whether a teleconsultation is created.
                                    var claim = await this.teleconsultationClaimsService.SimulateClaim(
                                        appUser,
                                        appointment.Organization.Id,
                                        patient.Id,
                                        idPlanoSaude,
                                        clinicalProcedure: clinicalProcedure == null ? new List<ClinicalProcedure>() : new List<ClinicalProcedure> { clinicalProcedure },
                                        teleconsultationWaitingRoom,
                                        request.InsertUser);

                                    // A null claim means no payment and no teleconsultation for
                                    // this appointment, and nothing is logged.
                                    if (claim != null)
                                    {
                                        // The payment is built from the claim without a payment
                                        // provider and attached to the new teleconsultation.
                                        var payment = await this.teleconsultationPaymentsService.CreatePaymentWithOutProvider(claim);
                                      
                                        teleconsultation = Teleconsultation.Create(
                                            appUser.Id,
                                            waitingRoomId: teleconsultationWaitingRoom.Id,
                                            teleconsultationPatientTriage: null,
                                            observations: sb.ToString(),
                                            channel: null,
                                            teleconsultationPayment: payment,
                                            teleconsultationType,
                                            teleconsultationCreationMotives: waitingRoomMotive,
                                            countries: new List<Country>(),
                                            device);

                                        // The teleconsultation is added to the repository before
                                        // it is linked to the appointment and its patient flow is
                                        // reset for the device. All of this is saved at commit.
                                        this.teleconsultationsRepository.Add(teleconsultation);

                                        teleconsultation.AssociateToAppointment(appointment.Id, appointment.Period.StartDate);
                                        teleconsultation.ResetPatientFlow(device);
                                    }
                                }
                                else
                                {
                                    // An existing teleconsultation is moved to the configured
                                    // waiting room and set to SCHEDULED under this app user, with
                                    // its own observations passed back unchanged.
                                    teleconsultation.Update(
                                        appUser.Id,
                                        teleconsultationWaitingRoom.Id,
                                        teleconsultation.Observations,
                                        teleconsultationType: TeleconsultationType.SCHEDULED);

                                    // Motives are only set when the teleconsultation has none, so
                                    // existing motives are never replaced with M1CREATION.
                                    if (!teleconsultation.TeleconsultationCreationMotives.Any())
                                        teleconsultation.SetTeleconsultationMotives(waitingRoomMotive);

                                    // The link to the appointment and its start date is set again
                                    // on every pairing, whether the teleconsultation is new or
                                    // already existed.
                                    teleconsultation.AssociateToAppointment(appointment.Id, appointment.Period.StartDate);
                                }
                            }
                        }
                    }
                }
                else
                {
                    return ServiceResponse.Error(
                        "Incorrect data",
                        new ServiceErrorDetail(PairAppUserPatientCommandErrorCode.invalid_pairing_code,
                            request.PairingCode));
                }
            }
            else
            {
                // Without pairing codes, a missing link is created and queued, so a device pairs
                // on first contact without any code check.
                if (appUserDeviceLink == null)
                {
                    appUserDeviceLink = AppUserDeviceLink.Create(device.Id, appUser.Id);
                    this.appUserDeviceLinkRepository.Add(appUserDeviceLink);
                }

                // Activate runs for both new and existing links, so pairing an already active
                // device again still succeeds.
                appUserDeviceLink.Activate();
            }

            // Association, link, teleconsultations and payments queued or changed above are
            // persisted together here. This is reached only when no error response was returned
            // earlier.
            await this.unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
