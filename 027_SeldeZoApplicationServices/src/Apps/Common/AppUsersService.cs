/*
 * Links mobile-app users to patients, to users of the USER app-user type and to devices, and fills
 * in teleconsultation data for a patient's upcoming appointments. Patient lookups run raw SQL
 * through Dapper against the connection string held by the base class. Writes go through
 * repositories and persist only when the shared unit of work commits. Pairing a patient first
 * re-checks that the app user's own identifier resolves to that patient, then records
 * per-organization links according to the installation's visibility level, and only then links the
 * device. Registration clears stale devices, creates or updates the device and commits before
 * linking it to the app user.
 */
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using FluentValidation;
using SeldeZo.Application.Services.Apps.Common.Models;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Organizations.Common;
using SeldeZo.Application.Services.Organizations.Common.Models;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Models;
using SeldeZo.Domain.Shared.Models.Enums;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Apps.Common
{
    /// <summary>
    /// Uses two data paths: the inherited connection strings for direct SQL queries, and the
    /// injected repositories plus unitOfWork for tracked entity changes.
    /// </summary>
    public class AppUsersService : QueryBase, IAppUsersService
    {
        private readonly IApplicationsRepository applicationsRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IAppUserIdentifierTypesRepository appUserIdentifierTypesRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IAppUserUsersRepository appUserUsersRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly ILogger<AppUsersService> logger;
        private readonly IOrganizationsService organizationsService;
        private readonly IPatientsRepository patientsRepository;
        private readonly IInstallationsRepository installationRepository;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly IMotivesRepository motivesRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IHealthPlansService healthPlansService;
        private readonly IIdentifiersService identifiersService;
        private readonly ISpecialtyService specialtyService;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly IUserPermissionService userPermissionService;
        /// <summary>
        /// Supplies the configured patient identifier type that GetAppUserAsync uses both to build
        /// and to look up an app user identifier.
        /// </summary>
        private readonly IRootApiSettings rootApiSettings;
        /// <summary>
        /// Supplies the scheduling waiting room id that appointment association depends on.
        /// </summary>
        private readonly IRootTeleconsultationSettings rootTeleconsultationSettings;
        /// <summary>
        /// Shared commit point for repository changes. Only RegisterAsync and RemoveiOSDevices call
        /// CommitAsync here, so the pairing and association methods leave their changes pending for
        /// a later commit.
        /// </summary>
        private readonly IUnitOfWork unitOfWork;
        /// <summary>
        /// Connection strings go to the base class rather than into a field of this class; the SQL
        /// queries below read them back from there.
        /// </summary>
        public AppUsersService(IRootTeleconsultationSettings rootTeleconsultationSettings,
            IAppUsersRepository appUsersRepository,
            IOptions<ConnectionStrings> connectionStrings,
            IUnitOfWork unitOfWork,
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IApplicationsRepository applicationsRepository,
            ILogger<AppUsersService> logger,
            IAppUserUsersRepository appUserUsersRepository,
            IAppUserIdentifierTypesRepository appUserIdentifierTypesRepository,
            IPatientsRepository patientsRepository,
            IAppUserPatientsRepository appUserPatientsRepository,
            IOrganizationsService organizationsService,
            IInstallationsRepository installationRepository,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            IMotivesRepository motivesRepository,
            IAppointmentsRepository appointmentsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            IHealthPlansService healthPlansService,
            IIdentifiersService identifiersService,
            ISpecialtyService specialtyService,
            IClinicalProceduresRepository clinicalProceduresRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            IUserPermissionService userPermissionService,
            IRootApiSettings rootApiSettings)
            : base(connectionStrings)
        {
            this.rootTeleconsultationSettings = rootTeleconsultationSettings;
            this.appUsersRepository = appUsersRepository;
            this.unitOfWork = unitOfWork;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.applicationsRepository = applicationsRepository;
            this.logger = logger;
            this.appUserUsersRepository = appUserUsersRepository;
            this.appUserIdentifierTypesRepository = appUserIdentifierTypesRepository;
            this.patientsRepository = patientsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.organizationsService = organizationsService;
            this.installationRepository = installationRepository;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.motivesRepository = motivesRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.healthPlansService = healthPlansService;
            this.identifiersService = identifiersService;
            this.specialtyService = specialtyService;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.userPermissionService = userPermissionService;
            this.rootApiSettings = rootApiSettings;
        }

        /// <summary>
        /// Resolves an app-user identifier of a given type to the patients it names, together with
        /// each patient's organization. PATIENT_CUSTOM defers to a stored procedure. Every other
        /// type builds one SELECT whose WHERE clause picks the column for that type, so the same
        /// identifier string can match zero, one or several rows, and callers must handle each
        /// case.
        /// </summary>
        public async Task<List<AppUserAssociatedPatient>> ListPatientsMatchingPatientAppUserIdentifierAsync(AppUserIdentifierType appUserIdentifierType, string appUserIdentifier)
        {
            // A fresh connection is created per call and disposed on exit; Dapper opens and closes
            // it around each query.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);
            // The stored procedure's result columns must map onto AppUserAssociatedPatient by
            // name, as the aliases in the SELECT below do.
            if (appUserIdentifierType == AppUserIdentifierType.PATIENT_CUSTOM)
                return (await connection.QueryAsync<AppUserAssociatedPatient>("EXEC M1TELECONSULTATION.SpFindPatient @PatientIdentifier = @patientIdentifier", new
                {
                    patientIdentifier = appUserIdentifier
                })).ToList();
            // Missing birth dates come back as the current server date and missing gender as 0, so
            // those mapped fields are never null.
            var query = @"SELECT
                            Id             = cu.M1SysClKey,
                            Name           = cu.Nome,
                            OrganizationId = oo.M1SysClKey,
                            DateOfBirth    = isnull(cu.Data_n, getdate()),
                            Gender         = isnull(cu.Sexo, 0)
                        FROM
                            dbo.ViewCLI_UTENTES                     cu
                                INNER JOIN dbo.ViewORG_ORGANIZACOES oo ON cu.Pk_organizacao = oo.Pk";
            // Each case appends one WHERE clause. The identifier is always bound as a parameter
            // and is never concatenated into the SQL text.
            switch (appUserIdentifierType)
            {
                case AppUserIdentifierType.PATIENT_ID:
                    query += @"
                        WHERE
                            cu.M1SysClKey = @patientIdentifier;";
                    break;
                case AppUserIdentifierType.PATIENT_PROCESS_NUMBER:
                    query += @"
                        WHERE
                            cu.Np = @patientIdentifier;";
                    break;
                case AppUserIdentifierType.PATIENT_BENEFICIARY_NUMBER:
                    // The beneficiary case adds a join before its WHERE, so a patient appears once
                    // for each joined row whose beneficiary number equals the identifier.
                    query += @"
                                INNER JOIN dbo.ViewCLI_SISTEMAS_SAUDE_UTENTES cssu ON cu.Pk = cssu.Pk_utente
                        WHERE
                            cssu.Num_beneficiario = @patientIdentifier;";
                    break;
                case AppUserIdentifierType.PATIENT_TAX_NUMBER:
                    query += @"
                        WHERE
                            cu.Num_contribuinte = @patientIdentifier;";
                    break;
                case AppUserIdentifierType.PATIENT_DOCUMENT_IDENTIFICATION_NUMBER:
                    query += @"
                        WHERE
                            cu.Num_BI = @patientIdentifier;";
                    break;
                case AppUserIdentifierType.PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER:
                    query += @"
                        WHERE
                            cu.Num_nacional = @patientIdentifier;";
                    break;
                case AppUserIdentifierType.PATIENT_EMPLOYEE_NUMBER:
                    query += @"
                        WHERE
                            cu.Num_trabalhador = @patientIdentifier;";
                    break;
            }

            // The parameter name is the same as in the stored-procedure branch, so both paths bind
            // appUserIdentifier the same way.
            return (await connection.QueryAsync<AppUserAssociatedPatient>(query, new
            {
                patientIdentifier = appUserIdentifier
            })).ToList();
        }

        /// <summary>
        /// Finds the patients an identifier points to and keeps those whose stored mobile phone
        /// matches the given one. With EntireDatabase visibility the identifier must resolve to
        /// exactly one patient, and a phone mismatch is an error. With FilteredByOrganization,
        /// every matching patient whose phone matches is returned, and the call fails only when
        /// none do.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<List<Patient>, ListPatientsMatchingAppUserAndMobileErrorCode>>
            ListPatientsMatchingPatientAppUserIdentifierAndMobileAsync(AppUserIdentifierType identifierType, string patientIdentifier, string patientMobilePhone, long insertUser)
        {
            var matchingPatients = await ListPatientsMatchingPatientAppUserIdentifierAsync(identifierType, patientIdentifier);
            // An identifier that resolves to no patient at all is reported as invalid_patient
            // before any permission lookup.
            if (!matchingPatients.Any())
                return ServiceResponseWithSuccessOrError<List<Patient>, ListPatientsMatchingAppUserAndMobileErrorCode>.
                    Error(new ServiceErrorDetail<ListPatientsMatchingAppUserAndMobileErrorCode>(ListPatientsMatchingAppUserAndMobileErrorCode.invalid_patient));

            // Visibility here comes from the calling user's permissions, not from the installation
            // record that CreateAppUserPatientAsync reads.
            var visibilityLevel = await userPermissionService.GetPatientVisibilityLevelAsync(insertUser);

            // IsNumberMatch from libphonenumber compares the values as phone numbers rather than
            // as strings, so formatting differences alone do not cause a mismatch.
            var phoneNumberUtil = PhoneNumbers.PhoneNumberUtil.GetInstance();
            var patients = new List<Patient>();
            if (visibilityLevel == PatientVisibilityLevel.EntireDatabase)
            {
                // Across the whole database, an identifier shared by two patients is ambiguous. It
                // is rejected as found_multiple_patients rather than picking one.
                if (matchingPatients.Count > 1)
                    return ServiceResponseWithSuccessOrError<List<Patient>, ListPatientsMatchingAppUserAndMobileErrorCode>.
                        Error(new ServiceErrorDetail<ListPatientsMatchingAppUserAndMobileErrorCode>(ListPatientsMatchingAppUserAndMobileErrorCode.found_multiple_patients));

                // Only the single match is loaded in full, so that its contacts can be read.
                var patient = await patientsRepository.GetByIdAsync(matchingPatients.First().Id);
                // A patient without a mobile phone can never match. It is reported as a contact
                // mismatch carrying the phone number the caller sent.
                if (string.IsNullOrEmpty(patient.Contacts?.MobilePhone))
                    return ServiceResponseWithSuccessOrError<List<Patient>, ListPatientsMatchingAppUserAndMobileErrorCode>.
                        Error(new ServiceErrorDetail<ListPatientsMatchingAppUserAndMobileErrorCode>(ListPatientsMatchingAppUserAndMobileErrorCode.patient_contact_mismatch, patientMobilePhone));

                // EXACT_MATCH, NSN_MATCH and SHORT_NSN_MATCH all pass. For instance, a stored
                // number written with an international prefix and the same national number entered
                // without one compare as NSN_MATCH and are accepted.
                var phoneMatch = phoneNumberUtil.IsNumberMatch(patient.Contacts.MobilePhone, patientMobilePhone);
                if (phoneMatch == PhoneNumbers.PhoneNumberUtil.MatchType.NO_MATCH ||
                    phoneMatch == PhoneNumbers.PhoneNumberUtil.MatchType.NOT_A_NUMBER)
                    return ServiceResponseWithSuccessOrError<List<Patient>, ListPatientsMatchingAppUserAndMobileErrorCode>.
                        Error(new ServiceErrorDetail<ListPatientsMatchingAppUserAndMobileErrorCode>(ListPatientsMatchingAppUserAndMobileErrorCode.patient_contact_mismatch, patientMobilePhone));

                patients.Add(patient);
            }
            else if (visibilityLevel == PatientVisibilityLevel.FilteredByOrganization)
            {
                // Patients with no mobile phone or a non-matching one are dropped silently here;
                // only an empty result becomes an error.
                var matchingPatientsWithMobilePhone = new List<Patient>();
                foreach (var matchingPatient in matchingPatients)
                {
                    // Each match is loaded separately, with one repository call per patient id.
                    var patient = await patientsRepository.GetByIdAsync(matchingPatient.Id);
                    if (string.IsNullOrEmpty(patient.Contacts?.MobilePhone))
                        continue;
                    var phoneMatch = phoneNumberUtil.IsNumberMatch(patient.Contacts.MobilePhone, patientMobilePhone);
                    if (phoneMatch != PhoneNumbers.PhoneNumberUtil.MatchType.NO_MATCH &&
                        phoneMatch != PhoneNumbers.PhoneNumberUtil.MatchType.NOT_A_NUMBER)
                        matchingPatientsWithMobilePhone.Add(patient);
                }

                // The same error code is used as in the single-patient path when no candidate
                // passes the phone check.
                if (!matchingPatientsWithMobilePhone.Any())
                    return ServiceResponseWithSuccessOrError<List<Patient>, ListPatientsMatchingAppUserAndMobileErrorCode>.
                        Error(new ServiceErrorDetail<ListPatientsMatchingAppUserAndMobileErrorCode>(ListPatientsMatchingAppUserAndMobileErrorCode.patient_contact_mismatch, patientMobilePhone));
                patients.AddRange(matchingPatientsWithMobilePhone);
            }

            return ServiceResponseWithSuccessOrError<List<Patient>, ListPatientsMatchingAppUserAndMobileErrorCode>.Success(patients);
        }

        /// <summary>
        /// Finds the app user registered for a patient, using the identifier type configured in
        /// rootApiSettings. The patient's value for that type is turned into the identifier string,
        /// which is then looked up together with the type. Returns null without a lookup in two
        /// cases: the configured type is beneficiary number and none was given, or the type is
        /// identity document and the patient has none.
        /// </summary>
        public async Task<AppUser?> GetAppUserAsync(Patient patient, string appointmentBeneficiaryNumber)
        {
            var identifier = string.Empty;
            // The configured number is cast to AppUserIdentifierType, so it must equal one of the
            // enum's values for a case to run.
            switch ((AppUserIdentifierType)rootApiSettings.ConstantIdentifiers.PatientIdType)
            {
                case AppUserIdentifierType.PATIENT_ID:
                    identifier = patient.Id.ToString();
                    break;
                case AppUserIdentifierType.PATIENT_PROCESS_NUMBER:
                    identifier = patient.ProcessNumber.ToString();
                    break;
                // The beneficiary number comes from the appointment argument, not from the patient
                // record.
                case AppUserIdentifierType.PATIENT_BENEFICIARY_NUMBER:
                    if (string.IsNullOrEmpty(appointmentBeneficiaryNumber))
                        return null;
                    identifier = appointmentBeneficiaryNumber;
                    break;
                case AppUserIdentifierType.PATIENT_TAX_NUMBER:
                    identifier = patient.TaxNumber.ToString();
                    break;
                case AppUserIdentifierType.PATIENT_DOCUMENT_IDENTIFICATION_NUMBER:
                    if (patient.IdentityDocument == null)
                        return null;
                    identifier = patient.IdentityDocument.Number.ToString();
                    break;
                case AppUserIdentifierType.PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER:
                    identifier = patient.NationalHealthServiceNumber.ToString();
                    break;
                case AppUserIdentifierType.PATIENT_EMPLOYEE_NUMBER:
                    identifier = patient.EmployeeNumber.ToString();
                    break;
                // The custom identifier is computed from the patient id by a stored procedure. If
                // the procedure returns no row, QueryFirstOrDefaultAsync yields null for
                // identifier.
                case AppUserIdentifierType.PATIENT_CUSTOM:
                    await using (var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                    {
                        identifier = await connection.QueryFirstOrDefaultAsync<string>("EXEC M1TELECONSULTATION.SpGetPatientIdentifier @PatientId = @patientId", new
                        {
                            patientId = patient.Id
                        });
                    }

                    break;
            }

            // The same configured type drives the lookup, so an identifier built for one type is
            // never matched against another type.
            return await appUsersRepository.GetByIdentifierAsync(identifier, (AppUserIdentifierType)rootApiSettings.ConstantIdentifiers.PatientIdType);
        }

        /// <summary>
        /// Pairs a patient with an app user and, optionally, with a device. The checks run in this
        /// order: the app user's identifier type must be a PATIENT type, the patient must exist,
        /// the identifier must resolve to that patient, and a given device must exist. Nothing here
        /// commits, so every added link stays pending until the unit of work is committed
        /// elsewhere.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<PairPatientErrorCode>> PairPatientWithTransactionAsync(PairPatient pairPatient)
        {
            // Both scopes tag every log entry written during the pairing with the patient id and
            // the device id.
            using var _1 = logger.BeginTraceScope(Logging.Common.M1TraceConstants.PatientId, pairPatient.PatientId);
            using var _2 = logger.BeginTraceScope(Logging.Common.M1TraceConstants.DeviceId, pairPatient.DeviceId);

            var appUser = await appUsersRepository.GetByIdAsync(pairPatient.AppUserId);
            // The identifier-type record states which kind of app user the identifier belongs to;
            // any kind other than PATIENT is rejected here.
            var appUserIdentifierType = await appUserIdentifierTypesRepository.GetByAppUserIdentifierType(appUser.IdentifierType);
            if (appUserIdentifierType.AppUserType != AppUserType.PATIENT)
            {
                logger.LogWarning("Couldn't pair patient with app user because app use type is {AppUserType}", appUserIdentifierType.AppUserType);
                return ServiceResponseWithVoidOrError<PairPatientErrorCode>.
                    Error(new ServiceErrorDetail<PairPatientErrorCode>(PairPatientErrorCode.invalid_app_user_type));
            }

            var patient = await patientsRepository.GetByIdAsync(pairPatient.PatientId);
            if (patient == null)
            {
                logger.LogWarning("Couldn't pair patient with app user because patient {PatientId} doesn't exist", pairPatient.PatientId);
                return ServiceResponseWithVoidOrError<PairPatientErrorCode>.
                    Error(new ServiceErrorDetail<PairPatientErrorCode>(PairPatientErrorCode.invalid_patient, pairPatient.PatientId.ToString()));
            }

            // An error from the identifier check or from the organization links is returned as is,
            // before the device is considered.
            var result = await CreateAppUserPatientAsync(appUser, patient, pairPatient.InsertUser);
            if (result.HasError)
                return result;

            // The device step is optional; a null DeviceId pairs only the patient.
            if (pairPatient.DeviceId != null)
            {
                var device = await devicesRepository.GetByIdAsync(pairPatient.DeviceId.Value);
                if (device == null)
                {
                    logger.LogWarning("Couldn't pair patient with app user because device {DeviceId} doesn't exist", pairPatient.DeviceId);
                    return ServiceResponseWithVoidOrError<PairPatientErrorCode>.
                        Error(new ServiceErrorDetail<PairPatientErrorCode>(PairPatientErrorCode.invalid_device, pairPatient.DeviceId.ToString()));
                }

                // Reuses or creates the app-user/device link and activates it, in the same way as
                // PairUserAsync.
                await PairAppUserWithDeviceAsync(device, appUser.Id);
            }

            return ServiceResponseWithVoidOrError<PairPatientErrorCode>.Success();
        }

        /// <summary>
        /// Creates or updates the teleconsultation for each of a patient's upcoming
        /// teleconsultation appointments so that it points at the app user. It needs both the
        /// configured scheduling waiting room and the M1CREATION motive, and returns without
        /// changes if either is missing. Appointments owned by a waiting room's local schedule are
        /// left out. Nothing is committed here.
        /// </summary>
        public async Task AssociateAppointmentsCreatedInM1ToPatientWithTransactionAsync(AppUser appUser, Device device, int patientId, long insertUser)
        {
            var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(rootTeleconsultationSettings.ConstantEntitiesIdentifiers.ScheduleWaitingRoomId);
            if (waitingRoom == null)
            {
                logger.LogWarning("Couldn't associate appointments created in M1 to app user {AppUserId} because default scheduling waiting room not defined",
                    appUser.Id);
                return;
            }

            // The motive is looked up by category and that fixed code. A missing motive ends the
            // method silently, with no log entry, unlike the missing waiting room case.
            var motive = await motivesRepository.GetAsync(MotiveCategory.M1CREATION, null, "M1CREATION");
            if (motive == null)
                return;

            // Collects the schedule ids tied to waiting rooms; appointments owned by those
            // schedules are skipped in the loop below. For example, rooms with ScheduleLocalId 7
            // and null give [7], so only appointments whose ScheduleOwner.Pk is 7 are skipped.
            var nationalWaitingRoomPks = (await teleconsultationWaitingRoomsRepository.ListAsync())
                .Where(x => x.ScheduleLocalId.HasValue)
                .Select(x => x.ScheduleLocalId.Value)
                .ToList();
            // The patient is loaded once for the whole loop and supplies its health plans and id.
            var patient = await patientsRepository.GetByIdAsync(patientId);
            var appointments = await appointmentsRepository.ListNextTeleconsultationAppointmentByPatientAsync(patientId);
            foreach (var appointment in appointments.Where(x => !nationalWaitingRoomPks.Contains(x.ScheduleOwner.Pk)))
            {
                // An existing teleconsultation is updated in place. A missing one is built from a
                // simulated claim and a payment.
                var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(appointment.Id);
                if (teleconsultation == null)
                {
                    //  RULE: create teleconsultation info because we need to have motives
                    int financialEntityId;
                    // The financial entity comes from the appointment's health plan when it has
                    // one. Otherwise the particular financial entity is used. The appointment is
                    // skipped if that plan is not among the patient's loaded plans.
                    if (appointment.PkPatientHealthPlan.HasValue)
                    {
                        // The appointment stores a plan key, which is converted to the plan id
                        // before it is matched against patient.HealthPlans.
                        var patientHealthPlanId = await identifiersService.GetPatientHealthPlanIdByPkAsync(appointment.PkPatientHealthPlan.Value);
                        var patientHealthPlan = patient.HealthPlans.FirstOrDefault(x => x.Id == patientHealthPlanId);
                        if (patientHealthPlan == null)
                        {
                            logger.LogWarning("Couldn't associate appointment {AppointmentId}: patient health plan not found", appointment.Id);
                            continue;
                        }

                        financialEntityId = patientHealthPlan.FinancialEntityId;
                    }
                    else
                        financialEntityId = (await healthPlansService.GetParticularFinancialEntityAsync()).Id;

                    var associatedSpecialty = await specialtyService.GetByAppointmentIdAsync(appointment.Id);
                    ClinicalProcedure? specialty = null;
                    // An unknown specialty only logs. The claim is still simulated, with an empty
                    // procedure list, and may then return null.
                    if (associatedSpecialty == null || !associatedSpecialty.TeleconsultationClinicalProcedureId.HasValue)
                    {
                        logger.LogWarning("Couldn't simulate claim to appointment {AppointmentId}: Unknown specialty", appointment.Id);
                    }
                    else
                    {
                        specialty = await clinicalProceduresRepository.GetByIdAsync(associatedSpecialty.TeleconsultationClinicalProcedureId.Value);
                    }

                    var claim = await teleconsultationClaimsService.SimulateClaim(appUser, appointment.Organization.Id, patient.Id, financialEntityId,
                        specialty == null ? new List<ClinicalProcedure?>() : new List<ClinicalProcedure?>(){ specialty }, waitingRoom, insertUser);
                    // A null claim skips the appointment, so no teleconsultation is created for
                    // it.
                    if (claim == null)
                        continue;

                    // The payment is created from the claim without a payment provider and is
                    // attached to the new teleconsultation.
                    var payment = await teleconsultationPaymentsService.CreatePaymentWithOutProvider(claim);

                    // The motives text is a fixed heading line followed by the motive's name, and
                    // each line ends with a newline.
                    var motivesText = new StringBuilder();
                    motivesText.Append($"Motivos da consulta:{Environment.NewLine}");
                    motivesText.Append($"{motive.Name}{Environment.NewLine}");

                    teleconsultation = Teleconsultation.Create(appUser.Id, waitingRoom.Id, null, motivesText.ToString(), null, payment,
                        TeleconsultationType.SCHEDULED, new List<Motive>() { motive }, new List<Country>(), device);
                    // The teleconsultation is added to the repository before it is associated with
                    // the appointment; both changes persist on the next commit.
                    teleconsultationsRepository.Add(teleconsultation);
                    teleconsultation.AssociateToAppointment(appointment.Id, appointment.Period.StartDate);
                    teleconsultation.ResetPatientFlow(device);
                }
                else
                {
                    // An existing teleconsultation is moved to this app user. Its motives are
                    // filled in only when it has none, so motives already set are kept.
                    teleconsultation.SetAppUser(appUser.Id);
                    if (!teleconsultation.TeleconsultationCreationMotives.Any())
                        teleconsultation.SetTeleconsultationMotives(new List<Motive>() { motive });
                    // The date follows the appointment's start date in both branches, so a moved
                    // appointment carries its teleconsultation date along with it.
                    teleconsultation.UpdateDate(appointment.Period.StartDate);
                }
            }

            if (appointments.Any())
            {
                // The logging scope attaches the ids of all listed appointments to the summary
                // entry.
                using var _read = logger.BeginLoggingScope("AppointmentIds", appointments.Select(x => x.Id));
                logger.LogInformation("Associated {Count} appointments created in M1 to app user {AppUserId}", appointments.Count, appUser.Id);
            }
        }

        /// <summary>
        /// Pairs an app user of the USER type with a device. The device must exist and the app
        /// user's identifier type must be USER. An AppUserUser record is added only when none
        /// exists, so repeated pairing does not duplicate it. The device link is then activated;
        /// nothing is committed here.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<PairUserErrorCode>> PairUserAsync(PairUser pairUser)
        {
            using var _1 = logger.BeginTraceScope(Logging.Common.M1TraceConstants.DeviceId, pairUser.DeviceId);

            // The device is checked before the app user, which is the reverse of the patient
            // pairing order.
            var device = await devicesRepository.GetByIdAsync(pairUser.DeviceId);
            if (device == null)
            {
                logger.LogWarning("Couldn't pair user with app user because device {DeviceId} doesn't exist", pairUser.DeviceId);
                return ServiceResponseWithVoidOrError<PairUserErrorCode>.
                    Error(new ServiceErrorDetail<PairUserErrorCode>(PairUserErrorCode.invalid_device, pairUser.DeviceId.ToString()));
            }

            var appUser = await appUsersRepository.GetByIdAsync(pairUser.AppUserId);
            var appUserIdentifierType = await appUserIdentifierTypesRepository.GetByAppUserIdentifierType(appUser.IdentifierType);
            if (appUserIdentifierType.AppUserType != AppUserType.USER)
            {
                logger.LogWarning("Couldn't pair user with app user because app use type is {AppUserType}", appUserIdentifierType.AppUserType);
                return ServiceResponseWithVoidOrError<PairUserErrorCode>.
                    Error(new ServiceErrorDetail<PairUserErrorCode>(PairUserErrorCode.invalid_app_user_type));
            }

            if (await appUserUsersRepository.GetByAppUserIdAsync(appUser.Id) == null)
                appUserUsersRepository.Add(AppUserUser.Create(appUser, pairUser.InsertUser));

            await PairAppUserWithDeviceAsync(device, appUser.Id);
            return ServiceResponseWithVoidOrError<PairUserErrorCode>.Success();
        }

        /// <summary>
        /// Registers a device for an app user, given an application bundle id. When a PushKit
        /// identifier is sent, stale devices are cleared first. The device matching the
        /// notification identifiers is then reused and updated, or else created. The first commit
        /// saves the device before its Id is read for the link, and the second commits the new link
        /// or the login change on an existing link.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<RegisterResponse, RegisterErrorCode>> RegisterAsync(Register register, AppUser appUser)
        {
            var application = await applicationsRepository.GetByBundleIdAsync(register.ApplicationBundleId);
            if (application == null)
            {
                logger.LogWarning("Couldn't register app user because application {ApplicationBundleId} doesn't exist", register.ApplicationBundleId);
                return ServiceResponseWithSuccessOrError<RegisterResponse, RegisterErrorCode>.
                    Error(new ServiceErrorDetail<RegisterErrorCode>(RegisterErrorCode.invalid_application, register.ApplicationBundleId));
            }

            // Cleanup runs only when a PushKit identifier is present, and it commits its own
            // changes before the device lookup below.
            if (!string.IsNullOrEmpty(register.PushKitNotificationSystemIdentifier))
                await RemoveiOSDevices(register.PushKitNotificationSystemIdentifier, register.NotificationSystemIdentifier);

            // The device is looked up by both identifiers together, so a device that matches only
            // one of them is not reused.
            var device = await devicesRepository.GetByNotificationSystemsAsync(register.NotificationSystemIdentifier, register.PushKitNotificationSystemIdentifier);

            if (device == null)
                device = CreateDevice(application, register.DeviceName, register.NotificationSystemIdentifier, register.PushKitNotificationSystemIdentifier,
                    application.DeviceType, register.DeviceInfo);
            else
                device.UpdateInfo(register.DeviceName, register.DeviceInfo);

            // This commit persists a newly created device, or the updated info, before device.Id
            // is used below.
            await unitOfWork.CommitAsync();

            var appUserDeviceLink = await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(device.Id, appUser.Id);
            if (appUserDeviceLink == null)
            {
                appUserDeviceLink = AppUserDeviceLink.Create(device.Id, appUser.Id);
                appUserDeviceLinkRepository.Add(appUserDeviceLink);
            }
            else
            {
                // An existing link is not recreated; TryDoLogin updates it instead.
                appUserDeviceLink.TryDoLogin();
            }

            // The second commit saves the link created or changed above.
            await unitOfWork.CommitAsync();

            return ServiceResponseWithSuccessOrError<RegisterResponse, RegisterErrorCode>.Success(new RegisterResponse() { DeviceId = device.Id });
        }

        /// <summary>
        /// Confirms that the app user's identifier really resolves to the patient, then records
        /// AppUserPatient links according to the installation's visibility level. When filtered by
        /// organization, there is one link per organization, and an existing link to a different
        /// patient in the patient's organization is an error. Across the entire database, a link to
        /// this patient is added for every organization that has no link for the app user yet.
        /// </summary>
        private async Task<ServiceResponseWithVoidOrError<PairPatientErrorCode>> CreateAppUserPatientAsync(AppUser appUser, Patient patient, long insertUser)
        {
            // Runs the identifier query again with the app user's stored identifier, so a
            // requested patient id cannot be paired unless that identifier names the patient.
            var patientsMatchingAppUserIdentifier = await ListPatientsMatchingPatientAppUserIdentifierAsync(appUser.IdentifierType, appUser.Identifier);
            if (!patientsMatchingAppUserIdentifier.Any(x => x.Id == patient.Id))
            {
                logger.LogWarning("Couldn't pair patient with app user because app user identifier {AppUserIdentifier} doesn't match patient {PatientId}", appUser.Identifier.Mask(), patient.Id);
                return ServiceResponseWithVoidOrError<PairPatientErrorCode>.
                    Error(new ServiceErrorDetail<PairPatientErrorCode>(PairPatientErrorCode.invalid_patient, patient.Id.ToString()));
            }

            // Visibility here comes from the installation tied to the inserting user.
            var installation = await installationRepository.GetByUserAsync(insertUser);

            if (installation.PatientVisibilityLevel == PatientVisibilityLevel.FilteredByOrganization)
            {
                // The link is looked up for this app user within the patient's organization; none
                // found means this is the first pairing in that organization.
                var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(appUser.Id, patient.OrganizationId);
                if (appUserPatient == null)
                {
                    //  RULE: create association with the organization if not exists (App user was pairing with a Organization)
                    appUserPatientsRepository.Add(AppUserPatient.Create(appUser, patient.Id, patient.OrganizationId));
                }
                else if (appUserPatient.PatientId != patient.Id)
                {
                    // A link to another patient in the same organization blocks pairing, and this
                    // error is returned without a log entry.
                    return ServiceResponseWithVoidOrError<PairPatientErrorCode>.
                            Error(new ServiceErrorDetail<PairPatientErrorCode>(PairPatientErrorCode.invalid_patient, patient.Id.ToString()));
                }

            }
            else if (installation.PatientVisibilityLevel == PatientVisibilityLevel.EntireDatabase)
            {

                var organizations = await organizationsService.ListAllOrganizationsAsync();
                var appUserPatients = await appUserPatientsRepository.ListByAppUserIdAsync(appUser.Id);
                // Example: organizations 1, 2 and 3, with an existing link for 1, give [2, 3], so
                // two links to this patient are added; a later pairing adds none.
                var notAppUserPatientOrganizations = organizations.Where(x => !appUserPatients.Select(a => a.OrganizationId).Contains(x.Id)).ToList();
                if (notAppUserPatientOrganizations.Any())
                {
                    foreach (var organization in notAppUserPatientOrganizations)
                        appUserPatientsRepository.Add(AppUserPatient.Create(appUser, patient.Id, organization.Id));
                    logger.LogDebug("App user pairing was created for organizations {OrganizationIds}",
                        notAppUserPatientOrganizations.Select(x => x.Id).Distinct());
                }
            }

            return ServiceResponseWithVoidOrError<PairPatientErrorCode>.Success();
        }

        private Device CreateDevice(Domain.Apps.Models.Application application, string deviceName, string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier, DeviceType? deviceType, string deviceInfo)
        {
            // The application's device type wins. deviceType is used only when application is
            // null, and in that case it must have a value.
            var device = Device.Create(deviceName, notificationSystemIdentifier, pushKitNotificationSystemIdentifier, application?.DeviceType ?? deviceType.Value,
                deviceInfo, application?.Id);
            devicesRepository.Add(device);

            return device;
        }

        /// <summary>
        /// Removes devices that no longer fit the registration: devices with this PushKit
        /// identifier but a different notification identifier, and devices with this notification
        /// identifier but no PushKit identifier. Every link on a removed device is unpaired, and
        /// the changes are committed.
        /// </summary>
        private async Task RemoveiOSDevices(string pushKitNotificationSystemIdentifier, string notificationSystemIdentifier)
        {
            var pushKitDevices = await devicesRepository.GetByPushKitNotificationSystemIdAsync(pushKitNotificationSystemIdentifier);
            // Example: for PushKit P and notification N, a device with (P, M) is removed, while a
            // device with (P, N) is kept as the current device.
            var devicesToRemove = pushKitDevices.Where(x => x.NotificationSystemIdentifier != notificationSystemIdentifier).ToList();

            var regularDevices = await devicesRepository.GetByNotificationSystemIdAsync(notificationSystemIdentifier);
            // A device with (no PushKit, N) is also removed, while a device with (Q, N) is kept
            // because it has a PushKit identifier.
            devicesToRemove.AddRange(regularDevices.Where(x => string.IsNullOrEmpty(x.PushKitNotificationSystemIdentifier)));

            foreach (var deviceToRemove in devicesToRemove)
            {
                deviceToRemove.RemoveDevice();

                var appUserDeviceLinks = await appUserDeviceLinkRepository.GetByDeviceAsync(deviceToRemove.Id);
                foreach (var appUserDeviceLink in appUserDeviceLinks)
                    appUserDeviceLink.RemovePair();
            }

            // Commits even when nothing was removed, and always before the caller looks devices
            // up.
            await unitOfWork.CommitAsync();

            if (devicesToRemove.Any())
                logger.LogDebug("Devices {DeviceIds} changed their notification system identifier and were removed", devicesToRemove);

        }

        /// <summary>
        /// Reuses the existing link between the app user and the device if there is one, and
        /// activates the link either way, so pairing again reactivates an existing link. The method
        /// only adds or changes entities, so the caller's unit of work must commit them.
        /// </summary>
        private async Task PairAppUserWithDeviceAsync(Device device, int appUserId)
        {
            var link = await appUserDeviceLinkRepository.GetAsync(appUserId, device.Id);
            if (link == null)
            {
                link = AppUserDeviceLink.Create(device.Id, appUserId);
                appUserDeviceLinkRepository.Add(link);
            }
            link.Activate();
        }
    }
}
