/*
 * Handles the legacy app-user flows: registering an app user on a device, pairing an app user with
 * a patient or a staff user, and finding the patients that match an app user's identifier. Patient
 * matching runs SQL directly through Dapper on a connection string held by the base class, while
 * the other work goes through repositories and the unit of work. RegisterAsync first retires
 * clashing iOS devices, then finds or creates the device and logs other users off it, finds or
 * creates the app user, links the two and reports the patient or user it is paired with.
 * PairPatientAsync and PairUserAsync check that the caller is acting on its own app user and that
 * the app user is of the right kind, then create the pairing and activate the device link. The
 * pairing methods make no CommitAsync call of their own, whereas RegisterAsync and its helpers
 * commit at several points.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using API.Services.Responses;
using Dapper;
using SeldeZo.Application.Services.Apps.Common.Models.Obsolete;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using Microsoft.Extensions.Logging;
using API.UnitOfWork;
using Microsoft.Extensions.Options;
using SeldeZo.CrossCutting.Helpers;
using SeldeZo.CrossCutting.Settings;
using Serilog.Context;

namespace SeldeZo.Application.Services.Apps.Common.Obsolete
{
    /// <summary>
    /// Derives from QueryBase, which receives the connection-string options; the connectionStrings
    /// member used for the raw patient queries comes from there.
    /// </summary>
    public class AppUsersObsoleteService : QueryBase, IAppUsersObsoleteService
    {
        private readonly ILogger<AppUsersObsoleteService> logger;

        private readonly IAppUsersRepository appUsersRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly IApplicationsRepository applicationsRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        /// <summary>
        /// Holds the links between app users and patients, looked up by patient id or by app user
        /// id and added to when a patient pairing is created.
        /// </summary>
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsLegacyRepository;
        private readonly IAppUserUsersRepository appUserUsersRepository;
        private readonly IAppUserIdentifierTypesRepository appUserIdentifierTypesRepository;
        private readonly IPatientsRepository patientsRepository;

        /// <summary>
        /// ConstantIdentifiers.PatientIdType in these settings picks which patient attribute
        /// GetAppUserAsync turns into an app-user identifier.
        /// </summary>
        private readonly IRootApiSettings rootApiSettings;
        private readonly IUnitOfWork unitOfWork;

        public AppUsersObsoleteService(IRootApiSettings rootApiSettings, IAppUsersRepository appUsersRepository, IOptions<ConnectionStrings> connectionStrings,
            IUnitOfWork unitOfWork, IDevicesRepository devicesRepository, IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IApplicationsRepository applicationsRepository, ILogger<AppUsersObsoleteService> logger, IAppUserPatientsObsoleteRepository appUserPatientsLegacyRepository,
            IAppUserUsersRepository appUserUsersRepository, IAppUserIdentifierTypesRepository appUserIdentifierTypesRepository, IPatientsRepository patientsRepository)
            : base(connectionStrings)
        {
            this.rootApiSettings = rootApiSettings;
            this.appUsersRepository = appUsersRepository;
            this.unitOfWork = unitOfWork;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.applicationsRepository = applicationsRepository;
            this.logger = logger;
            this.appUserPatientsLegacyRepository = appUserPatientsLegacyRepository;
            this.appUserUsersRepository = appUserUsersRepository;
            this.appUserIdentifierTypesRepository = appUserIdentifierTypesRepository;
            this.patientsRepository = patientsRepository;
        }

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public async Task<List<AppUserAssociatedPatientObsolete>> FindAssociatedPatientsAsync(AppUser appUser)
        {
            // A new connection is opened for each call and disposed asynchronously when the method
            // returns, on both query paths.
            await using var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString);

            List<AppUserAssociatedPatientObsolete> patients;

            // PATIENT_CUSTOM identifiers are resolved by a stored procedure that receives the raw
            // identifier; every other identifier type uses the SELECT built below.
            if (appUser.IdentifierType == AppUserIdentifierType.PATIENT_CUSTOM)
            {
                patients = (await connection.QueryAsync<AppUserAssociatedPatientObsolete>(
                    @"EXEC M1TELECONSULTATION.SpFindPatient @PatientIdentifier = @patientIdentifier",
                    new { patientIdentifier = appUser.Identifier })).ToList();
            }
            else
            {
                // Joins each patient to its organization. Null birth dates are replaced by the
                // current date and null genders by 0, so those two columns always come back with a
                // value.
                var sql = @"SELECT
                            Id             = cu.M1SysClKey,
                            Name           = cu.Nome,
                            OrganizationId = oo.M1SysClKey,
                            DateOfBirth    = isnull(cu.Data_n, getdate()),
                            Gender         = isnull(cu.Sexo, 0)
                        FROM
                            dbo.ViewCLI_UTENTES                     cu
                                INNER JOIN dbo.ViewORG_ORGANIZACOES oo ON cu.Pk_organizacao = oo.Pk";
                // Each case appends a WHERE clause that compares a different patient column with
                // @patientId. An identifier type with no case here adds no WHERE clause at all,
                // and the query then returns every patient row from the join.
                switch (appUser.IdentifierType)
                {
                    case AppUserIdentifierType.PATIENT_ID:
                        sql += @"
                        WHERE
                            cu.M1SysClKey = @patientId;";
                        break;
                    case AppUserIdentifierType.PATIENT_PROCESS_NUMBER:
                        sql += @"
                        WHERE
                            cu.Np = @patientId;";
                        break;
                    case AppUserIdentifierType.PATIENT_BENEFICIARY_NUMBER:
                        // The extra join is appended before the WHERE so that it extends the FROM
                        // clause. A patient with several beneficiary rows carrying the same number
                        // comes back once per row.
                        sql += @"
                                INNER JOIN dbo.ViewCLI_SISTEMAS_SAUDE_UTENTES cssu ON cu.Pk = cssu.Pk_utente
                        WHERE
                            cssu.Num_beneficiario = @patientId;";
                        break;
                    case AppUserIdentifierType.PATIENT_TAX_NUMBER:
                        sql += @"
                        WHERE
                            cu.Num_contribuinte = @patientId;";
                        break;
                    case AppUserIdentifierType.PATIENT_DOCUMENT_IDENTIFICATION_NUMBER:
                        sql += @"
                        WHERE
                            cu.Num_BI = @patientId;";
                        break;
                    case AppUserIdentifierType.PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER:
                        sql += @"
                        WHERE
                            cu.Num_nacional = @patientId;";
                        break;
                    case AppUserIdentifierType.PATIENT_EMPLOYEE_NUMBER:
                        sql += @"
                        WHERE
                            cu.Num_trabalhador = @patientId;";
                        break;
                }

                // The identifier is passed as a Dapper parameter rather than being pasted into the
                // SQL text, so the same text is used for every identifier value.
                patients = (
                    await connection.QueryAsync<AppUserAssociatedPatientObsolete>(sql, new { patientId = appUser.Identifier})).ToList();
            }

            // The identifier is logged through Mask() rather than as its raw value, here and in
            // the other log calls in this class.
            logger.LogDebug("Found {Count} patients for app user with identifier {AppUserIdentifier}", 
                patients.Count, appUser.Identifier.Mask());
            return patients;
        }
        /// <summary>
        /// Works in the opposite direction to FindAssociatedPatientsAsync: it derives the patient's
        /// identifier for the configured identifier type and looks up the app user with that
        /// identifier and type. It returns null when the configured type is beneficiary number and
        /// no appointment beneficiary number is given, or when it is document identification number
        /// and the patient has no identity document.
        /// </summary>
        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public async Task<AppUser> GetAppUserAsync(Patient patient, string? appointmentBeneficiaryNumber)
        {
            var identifier = string.Empty;
            switch ((AppUserIdentifierType)rootApiSettings.ConstantIdentifiers.PatientIdType)
            {
                case AppUserIdentifierType.PATIENT_ID:
                    identifier = patient.Id.ToString();
                    break;
                case AppUserIdentifierType.PATIENT_PROCESS_NUMBER:
                    identifier = patient.ProcessNumber.ToString();
                    break;
                // The beneficiary number comes from the caller's appointment, not from the
                // patient, so this type can only resolve when the caller passes one in.
                case AppUserIdentifierType.PATIENT_BENEFICIARY_NUMBER:
                    if (string.IsNullOrEmpty(appointmentBeneficiaryNumber))
                    {
                        #pragma warning disable 8603
                        return null;
                        #pragma warning restore 8603
                    }
                    identifier = appointmentBeneficiaryNumber;
                    break;
                case AppUserIdentifierType.PATIENT_TAX_NUMBER:
                    identifier = patient.TaxNumber.ToString();
                    break;
                case AppUserIdentifierType.PATIENT_DOCUMENT_IDENTIFICATION_NUMBER:
                    if (patient.IdentityDocument == null)
                    {
                        #pragma warning disable 8603
                        return null;
                        #pragma warning restore 8603
                    }
                    identifier = patient.IdentityDocument.Number.ToString();
                    break;
                case AppUserIdentifierType.PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER:
                    identifier = patient.NationalHealthServiceNumber.ToString();
                    break;
                case AppUserIdentifierType.PATIENT_EMPLOYEE_NUMBER:
                    identifier = patient.EmployeeNumber.ToString();
                    break;
                // The stored procedure maps the patient id to its custom identifier;
                // QueryFirstOrDefaultAsync returns null when it yields no row.
                case AppUserIdentifierType.PATIENT_CUSTOM:
                    await using (var connection = new SqlConnection(connectionStrings.GarvaTecConnectionString))
                    {
                        identifier = await connection.QueryFirstOrDefaultAsync<string>(@"EXEC M1TELECONSULTATION.SpGetPatientIdentifier @PatientId = @patientId",
                            new {patientId = patient.Id});
                    }
                    break;
            }

            #pragma warning disable 8603
            // The same configured type is cast again for the lookup, so an app user is only found
            // when its stored IdentifierType equals the setting.
            return await appUsersRepository.GetByIdentifierAsync(identifier, (AppUserIdentifierType)rootApiSettings.ConstantIdentifiers.PatientIdType);
            #pragma warning restore 8603
        }

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public async Task<List<int>> GetAppUserIdsForPatientAsync(int patientId)
        {
            // Distinct collapses repeated app user ids, so each linked app user appears once even
            // if several link rows point at it.
            return (await appUserPatientsLegacyRepository.ListByPatientIdAsync(patientId)).Select(x => x.AppUserId)
                .Distinct().ToList();
        }

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public async Task<ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>> PairPatientAsync(PairPatientObsolete pairPatient)
        {
            ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode> response;
            // A null AuthenticatedAppUserId skips this check; a non-null one must equal the app
            // user being paired, otherwise the result is unauthorized_access.
            if (pairPatient.AuthenticatedAppUserId != null && pairPatient.AuthenticatedAppUserId != pairPatient.AppUserId)
            {
                return ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>.Error(new ServiceErrorDetail<PairPatientObsoleteErrorCode>(PairPatientObsoleteErrorCode.unauthorized_access));
            }

            var appUser = await appUsersRepository.GetByIdAsync(pairPatient.AppUserId);
            if (appUser == null)
            {
                return ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>.Error(new ServiceErrorDetail<PairPatientObsoleteErrorCode>(PairPatientObsoleteErrorCode.invalid_app_user));
            }
            
            // The identifier-type record tells whether the app user is a patient kind or a user
            // kind, and only the patient kind may be paired here.
            var appUserIdentifierType = await appUserIdentifierTypesRepository.GetByAppUserIdentifierType(appUser.IdentifierType);
            if (appUserIdentifierType.AppUserType != AppUserType.PATIENT)
            {
                return ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>.Error(new ServiceErrorDetail<PairPatientObsoleteErrorCode>(PairPatientObsoleteErrorCode.invalid_app_user_type));
            }

            logger.LogDebug("Pair app user with identifier {AppUserIdentifier} and patient {PatientId}",
                appUser.Identifier.Mask(), pairPatient.PatientId);

            // This only checks that the patient exists; CreateAppUserPatientAsync then also
            // requires the patient to be among those matching the app user's identifier.
            var patient = await patientsRepository.GetByIdAsync(pairPatient.PatientId);
            if (patient == null)
            {
                return ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>.Error(new ServiceErrorDetail<PairPatientObsoleteErrorCode>(PairPatientObsoleteErrorCode.invalid_patient, pairPatient.PatientId.ToString()));
            }
            
            // The patient link is added before the device is checked, so an invalid_device result
            // is returned after that Add has already run.
            response = await CreateAppUserPatientAsync(appUser, pairPatient.PatientId);
            if (response.HasError)
            {
                return response;
            }

            if (!await PairAppUserWithDeviceAsync(pairPatient.DeviceId, appUser.Id))
            {
                return ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>.Error(new ServiceErrorDetail<PairPatientObsoleteErrorCode>(PairPatientObsoleteErrorCode.invalid_device, pairPatient.DeviceId.ToString()));
            }
            
            return ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>.Success();

        }

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public async Task<ServiceResponseWithVoidOrError<PairUserObsoleteErrorCode>> PairUserAsync(PairUserObsolete pairUser)
        {
            if (pairUser.AuthenticatedAppUserId != null && pairUser.AuthenticatedAppUserId != pairUser.AppUserId)
            {
                return ServiceResponseWithVoidOrError<PairUserObsoleteErrorCode>.Error(new ServiceErrorDetail<PairUserObsoleteErrorCode>(PairUserObsoleteErrorCode.unauthorized_access));
            }

            // The requested UserId must equal InsertUser, because the pairing created below is
            // stored with InsertUser.
            if(pairUser.UserId != pairUser.InsertUser)
            {
                return ServiceResponseWithVoidOrError<PairUserObsoleteErrorCode>.Error(new ServiceErrorDetail<PairUserObsoleteErrorCode>(PairUserObsoleteErrorCode.unauthorized_access));
            }

            var appUser = await appUsersRepository.GetByIdAsync(pairUser.AppUserId);
            if (appUser == null)
            {
                return ServiceResponseWithVoidOrError<PairUserObsoleteErrorCode>.Error(new ServiceErrorDetail<PairUserObsoleteErrorCode>(PairUserObsoleteErrorCode.invalid_app_user));
            }

            var appUserIdentifierType = await appUserIdentifierTypesRepository.GetByAppUserIdentifierType(appUser.IdentifierType);
            if(appUserIdentifierType.AppUserType != AppUserType.USER)
            {
                return ServiceResponseWithVoidOrError<PairUserObsoleteErrorCode>.Error(new ServiceErrorDetail<PairUserObsoleteErrorCode>(PairUserObsoleteErrorCode.invalid_app_user_type));
            }

            logger.LogDebug("Pair app user with identifier {AppUserIdentifier} and user {UserId}",
                appUser.Identifier.Mask(), pairUser.InsertUser);

            // An app user is linked to at most one user here: with no link a new one is added; an
            // existing link to the same user passes through unchanged, and a link to a different
            // user returns invalid_user.
            var appUserUserLink = await appUserUsersRepository.GetByAppUserIdAsync(appUser.Id);
            if (appUserUserLink == null)
            {
                appUserUsersRepository.Add(AppUserUser.Create(appUser, pairUser.InsertUser));
                logger.LogDebug("App user pairing was created");
            }
            else
            {
                logger.LogDebug("App user is already paired");

                if(appUserUserLink.UserId != pairUser.InsertUser)
                {
                    return ServiceResponseWithVoidOrError<PairUserObsoleteErrorCode>.Error(new ServiceErrorDetail<PairUserObsoleteErrorCode>(PairUserObsoleteErrorCode.invalid_user, pairUser.InsertUser.ToString()));
                }
            }

            if (!await PairAppUserWithDeviceAsync(pairUser.DeviceId, appUser.Id))
            {
                return ServiceResponseWithVoidOrError<PairUserObsoleteErrorCode>.Error(new ServiceErrorDetail<PairUserObsoleteErrorCode>(PairUserObsoleteErrorCode.invalid_device, pairUser.DeviceId.ToString()));
            }

            return ServiceResponseWithVoidOrError<PairUserObsoleteErrorCode>.Success();
        }

        [Obsolete("Has references to M1TELECONSULTATION.AppUserPatients")]
        public async Task<ServiceResponse<RegisterObsoleteResponse>> RegisterAsync(RegisterObsolete register)
        {
            logger.LogDebug("Register process started for app user with identifier {AppUserIdentifier}", 
                register.AppUserIdentifier.Mask());

            // For an authenticated call, the identifier and identifier type being registered must
            // both equal those of the authenticated app user.
            if (register.AuthenticatedAppUserId.HasValue)
            {
                var authenticatedAppUser = await appUsersRepository.GetByIdAsync(register.AuthenticatedAppUserId.Value);
                if(register.AppUserIdentifier != authenticatedAppUser.Identifier || register.AppUserIdentifierType != authenticatedAppUser.IdentifierType)
                {
                    return ServiceResponse<RegisterObsoleteResponse>.Error(new ServiceErrorDetail(RegisterObsoleteErrorCode.unauthorized_app_user, authenticatedAppUser.Identifier));
                }
            }

            #pragma warning disable 8632
            Domain.Apps.Models.Application application = null;
            #pragma warning restore 8632
            // The bundle id is optional, but when it is given it must match an application. The
            // application then supplies the device type and application id of a newly created
            // device.
            if (!string.IsNullOrEmpty(register.ApplicationBundleId))
            {
                application = await applicationsRepository.GetByBundleIdAsync(register.ApplicationBundleId);
                if (application == null)
                {
                    return ServiceResponse<RegisterObsoleteResponse>.Error(new ServiceErrorDetail(RegisterObsoleteErrorCode.invalid_application, register.ApplicationBundleId));
                }
            }

            // A PushKit identifier marks an iOS registration. Stale iOS devices are removed and
            // committed before the lookup below, so the lookup cannot return one of them.
            if (!string.IsNullOrEmpty(register.PushKitNotificationSystemIdentifier))
            {
                await RemoveiOSDevices(register.PushKitNotificationSystemIdentifier, register.NotificationSystemIdentifier);
            }

            // The device is matched on both notification identifiers together; no match leads to a
            // new device.
            var device = await devicesRepository.GetByNotificationSystemsAsync(register.NotificationSystemIdentifier, register.PushKitNotificationSystemIdentifier);
            if (device == null)
            {
                device = await CreateDeviceAsync(application, register.DeviceName, register.NotificationSystemIdentifier, 
                    register.PushKitNotificationSystemIdentifier, register.DeviceType, register.DeviceInfo);
            }
            else
            {
                // A known device gets the new name and info, and every user still logged on to it
                // is logged out before the registering user is linked.
                await LogoutAppUsersFromDevice(device, register.DeviceName, register.DeviceInfo);
            }

            // This commit saves the device changes before the app user and the device link are
            // handled.
            await unitOfWork.CommitAsync();
            var appUser = await appUsersRepository.GetByIdentifierAsync(register.AppUserIdentifier, register.AppUserIdentifierType);
            if (appUser == null)
            {
                appUser = await CreateAppUser(register.AppUserIdentifierType, register.AppUserIdentifier);
            }

            // A new link is created as a fresh association; an existing one goes through
            // TryDoLogin, and the login is only logged when that call returns true.
            var appUserDeviceLink = await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(device.Id, appUser.Id);
            if (appUserDeviceLink == null)
            {
                appUserDeviceLink = AppUserDeviceLink.Create(device.Id, appUser.Id);
                appUserDeviceLinkRepository.Add(appUserDeviceLink);

                logger.LogDebug("Associated app user {AppUserId} and device {DeviceId}", appUser.Id, device.Id);
            }
            else
            {
                if (appUserDeviceLink.TryDoLogin())
                {
                    logger.LogDebug("App user {AppUserId} logged into device {DeviceId}", appUser.Id, device.Id);
                }
            }

            // Saves the new or updated link. The identifier-type check below runs after this, so
            // an invalid_appuseridentifiertype error leaves the device, the app user and the link
            // already saved.
            await unitOfWork.CommitAsync();

            var appUserIdentifierType = await appUserIdentifierTypesRepository.GetByAppUserIdentifierType(register.AppUserIdentifierType);
            if (appUserIdentifierType == null)
            {
                return ServiceResponse<RegisterObsoleteResponse>
                    .Error(new ServiceErrorDetail(RegisterObsoleteErrorCode.invalid_appuseridentifiertype, register.AppUserIdentifierType.ToString()));
            }

            // Becomes the linked patient id for patient-kind app users and the linked user id for
            // user-kind ones; it stays null when no link exists or the kind is neither of these.
            string? pairedEntityId = null;
            if (appUserIdentifierType.AppUserType == AppUserType.PATIENT)
            {
                var appUserPatientLink = await appUserPatientsLegacyRepository.GetByAppUserIdAsync(appUser.Id);
                pairedEntityId = appUserPatientLink?.PatientId.ToString();
            }
            else if (appUserIdentifierType.AppUserType == AppUserType.USER)
            {
                var appUserUserLink = await appUserUsersRepository.GetByAppUserIdAsync(appUser.Id);
                pairedEntityId = appUserUserLink?.UserId.ToString();
            }

            // The pushed Serilog properties apply only to log events written inside these using
            // blocks and are removed again when the blocks end.
            using (LogContext.PushProperty("PairedEntityId", pairedEntityId))
            using (LogContext.PushProperty("DeviceId", device.Id))
            {
                logger.LogInformation("Registered app user with identifier {AppUserIdentifier}", register.AppUserIdentifier.Mask());
            }

            return ServiceResponse<RegisterObsoleteResponse>.Success(new RegisterObsoleteResponse
            {
                AppUser = appUser,
                Device = device,
                PairedEntityId = pairedEntityId
            });
        }

        /// <summary>
        /// Commits straight away, separately from the caller's own commits, so the new app user is
        /// saved before RegisterAsync links it to the device.
        /// </summary>
        private async Task<AppUser> CreateAppUser(AppUserIdentifierType appUserIdentifierType, string appUserIdentifier)
        {
            var appUser = AppUser.Create(appUserIdentifierType, appUserIdentifier);
            appUsersRepository.Add(appUser);
            await unitOfWork.CommitAsync();

            logger.LogDebug("App user with identifier {AppUserIdentifier} was not found so it was created",
                appUserIdentifier.Mask());

            return appUser;
        }

        /// <summary>
        /// With no existing link, the patient must be among FindAssociatedPatientsAsync's results.
        /// For example, a tax-number app user whose number matches patients 7 and 9 can pair with
        /// 9, which adds a link, while pairing with 5 returns invalid_patient. With an existing
        /// link, only the linked patient id passes.
        /// </summary>
        private async Task<ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>> CreateAppUserPatientAsync(AppUser appUser, int patientId)
        {
            var appUserPatientLink = await appUserPatientsLegacyRepository.GetByAppUserIdAsync(appUser.Id);
            if (appUserPatientLink == null)
            {
                var appUserAssociatedPatients = await FindAssociatedPatientsAsync(appUser);
                if (appUserAssociatedPatients.All(x => x.Id != patientId))
                {
                    logger.LogWarning("App user associated patients doesn't contains {PatientId}", patientId);
                    return ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>.Error(new ServiceErrorDetail<PairPatientObsoleteErrorCode>(PairPatientObsoleteErrorCode.invalid_patient, patientId.ToString()));
                }

                appUserPatientsLegacyRepository.Add(AppUserPatientObsolete.Create(appUser, patientId));

                logger.LogDebug("App user pairing was created");
            }
            else
            {
                logger.LogDebug("App user is already paired");

                if(appUserPatientLink.PatientId != patientId)
                {
                    return ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>.Error(new ServiceErrorDetail<PairPatientObsoleteErrorCode>(PairPatientObsoleteErrorCode.invalid_patient, patientId.ToString()));
                }
            }

            return ServiceResponseWithVoidOrError<PairPatientObsoleteErrorCode>.Success();
        }

        /// <summary>
        /// The application's device type wins when an application is given; otherwise deviceType
        /// must have a value. The application id stays null when there is no application.
        /// </summary>
        private async Task<Device> CreateDeviceAsync(Domain.Apps.Models.Application? application, string deviceName, string notificationSystemIdentifier, 
            string? pushKitNotificationSystemIdentifier, DeviceType? deviceType, string? deviceInfo)
        {
            var device = Device.Create(deviceName, notificationSystemIdentifier, pushKitNotificationSystemIdentifier, 
                application?.DeviceType ?? deviceType!.Value, deviceInfo, application?.Id);

            devicesRepository.Add(device);

            using (LogContext.PushProperty("NotificationSystemIdentifier",notificationSystemIdentifier))
            using (LogContext.PushProperty("PushKitNotificationSystemIdentifier", pushKitNotificationSystemIdentifier))
            {
                logger.LogDebug("Device was not found so it was created");
            }

            return device;
        }

        private async Task LogoutAppUsersFromDevice(Device device, string deviceName, string? deviceInfo)
        {
            // A device with an empty notification identifier is left untouched: it is neither
            // updated nor are its users logged out.
            if (string.IsNullOrEmpty(device.NotificationSystemIdentifier))
                return;

            device.UpdateInfo(deviceName, deviceInfo);

            logger.LogDebug("Device {DeviceId} was found and updated", device.Id);

            var appUserDeviceLinks = await appUserDeviceLinkRepository.GetByDeviceAsync(device.Id);
            // Only links that are currently logged on get DoLogout; the others are left as they
            // are.
            foreach (var appUserDeviceLink in appUserDeviceLinks.Where(x => x.IsLoggedOn))
            {
                appUserDeviceLink.DoLogout();
            }

            logger.LogDebug("Found {Count} app users paired with device {DeviceId} that were logged out", appUserDeviceLinks.Count, device.Id);
        }

        /// <summary>
        /// Returns false only when the device id is unknown. Otherwise an existing link is reused
        /// or a new one is added, and Activate runs on it in both cases.
        /// </summary>
        private async Task<bool> PairAppUserWithDeviceAsync(int deviceId, int appUserId)
        {
            var device = await devicesRepository.GetByIdAsync(deviceId);
            if(device == null)
            {
                return false;
            }

            var appUserDeviceLink = await appUserDeviceLinkRepository.GetAsync(appUserId, device.Id);
            if (appUserDeviceLink == null)
            {
                appUserDeviceLink = AppUserDeviceLink.Create(device.Id, appUserId);
                appUserDeviceLinkRepository.Add(appUserDeviceLink);

                logger.LogDebug("Associated app user {AppUserId} with device {DeviceId}", appUserId, device.Id);
            }

            appUserDeviceLink.Activate();
            logger.LogInformation("App user {AppUserId} logged into device {DeviceId}", appUserId, device.Id);

            return true;
        }

        /// <summary>
        /// Retires two groups of devices. The first shares the PushKit identifier but has a
        /// different notification identifier; the second shares the notification identifier but has
        /// no PushKit identifier. For example, registering PushKit P with notification N removes a
        /// device (P, N2) and a device (no PushKit, N), keeps a device (P, N), and RegisterAsync
        /// then finds the kept one.
        /// </summary>
        private async Task RemoveiOSDevices(string pushKitNotificationSystemIdentifier, string notificationSystemIdentifier)
        {
            var ios = await devicesRepository.GetByPushKitNotificationSystemIdAsync(pushKitNotificationSystemIdentifier);
            // ToList makes a list that the second group can be appended to with AddRange.
            var devicesToRemove = ios.Where(x => x.NotificationSystemIdentifier != notificationSystemIdentifier).ToList();

            //force sandbox and production to same device
            ios = await devicesRepository.GetByNotificationSystemIdAsync(notificationSystemIdentifier);
            devicesToRemove.AddRange(ios.Where(x => string.IsNullOrEmpty(x.PushKitNotificationSystemIdentifier)).ToList());

            // Each removed device also has every link to it removed with RemovePair, whether or
            // not the user was logged on, and all of it is saved by the single commit after the
            // loop.
            foreach (var iosDevice in devicesToRemove)
            {
                iosDevice.RemoveDevice();
                logger.LogDebug("Device {DeviceId} changed its notification system identifier and it was removed", iosDevice.Id);

                var appUserDeviceLinks = await appUserDeviceLinkRepository.GetByDeviceAsync(iosDevice.Id);
                foreach (var appUserDeviceLink in appUserDeviceLinks)
                {
                    appUserDeviceLink.RemovePair();
                }

                logger.LogDebug("Found {Count} paired app users with the device {DeviceId} that were removed", appUserDeviceLinks.Count, iosDevice.Id);
            }

            await unitOfWork.CommitAsync();
        }
    }
}
