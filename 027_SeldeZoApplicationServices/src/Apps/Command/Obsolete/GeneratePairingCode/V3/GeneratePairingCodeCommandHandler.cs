/*
 * Resolves a patient from a typed identifier, makes sure the calling device exists, and issues a
 * pairing code. The code is sent to the patient, and only a salted PBKDF2 hash of it is stored.
 * Handle finds the patient with raw SQL and registers the device if its notification identifiers
 * are unknown. For an unknown app user it sends the code, then creates the user, credential and
 * link. For a known user it reuses or creates the link and applies the daily cap. The configured
 * test identifier gets the fixed test code.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using Dapper;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using MediatR;
using Microsoft.AspNetCore.Cryptography.KeyDerivation;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.GeneratePairingCode.V3
{
    /// <summary>
    /// QueryBase supplies the connection string for the direct patient query; all other data access
    /// goes through the repositories and the shared unit of work.
    /// </summary>
    public class GeneratePairingCodeCommandHandler : QueryBase, IRequestHandler<GeneratePairingCodeCommand, ServiceResponse>
    {
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly IDefinitionsService definitionsService;
        private readonly IApplicationsRepository applicationsRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly TestingSettings testingSettings;
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IAppUserCredentialsRepository appUserCredentialsRepository;
        
        public GeneratePairingCodeCommandHandler(IPatientsRepository patientsRepository, IDevicesRepository devicesRepository, IAppUserDeviceLinkRepository appUserDeviceLinkRepository, IUnitOfWork unitOfWork, ICommunicationsService communicationsService, 
            IDefinitionsService definitionsService, IRootTeleconsultationSettings rootTeleconsultationSettings, IApplicationsRepository applicationsRepository, IOptions<ConnectionStrings> connectionStrings,
            IAppUsersRepository appUsersRepository, IAppUserCredentialsRepository appUserCredentialsRepository)
            : base (connectionStrings)
        {
            this.patientsRepository = patientsRepository;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.unitOfWork = unitOfWork;
            this.communicationsService = communicationsService;
            this.definitionsService = definitionsService;
            this.applicationsRepository = applicationsRepository;
            this.appUsersRepository = appUsersRepository;
            this.appUserCredentialsRepository = appUserCredentialsRepository;
            // TestingSettings must be present at construction, because both test-user branches in
            // Handle read it.
            this.testingSettings = rootTeleconsultationSettings.TestingSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
        }

        public async Task<ServiceResponse> Handle(GeneratePairingCodeCommand request, CancellationToken cancellationToken)
        {
            // The connection is disposed asynchronously at the end of Handle, whichever return is
            // taken.
            await using var connection = new SqlConnection(this.GarvaTecConnectionString);

            // Base query; the switch appends the join and WHERE clause for the chosen identifier
            // type, and every case binds the same @patientId parameter.
            const string sqlQuery = @"SELECT Id = cu.M1SysClKey
                        FROM ViewCLI_UTENTES cu";

            var sqlQueryBuilder = sqlQuery;
            switch (request.IdentifierType)
            {
                case AppUserIdentifierType.PATIENT_ID:
                    sqlQueryBuilder += @"
                        WHERE
                            cu.M1SysClKey = @patientId;";
                    break;
                case AppUserIdentifierType.PATIENT_PROCESS_NUMBER:
                    sqlQueryBuilder += @"
                        WHERE
                            cu.Np = @patientId;";
                    break;
                // Beneficiary numbers are held in a separate health-system table, so this case
                // joins it on the patient key before filtering.
                case AppUserIdentifierType.PATIENT_BENEFICIARY_NUMBER:
                    sqlQueryBuilder += @"
                                INNER JOIN dbo.ViewCLI_SISTEMAS_SAUDE_UTENTES cssu ON cu.Pk = cssu.Pk_utente
                        WHERE
                            cssu.Num_beneficiario = @patientId;";
                    break;
                case AppUserIdentifierType.PATIENT_TAX_NUMBER:
                    sqlQueryBuilder += @"
                        WHERE
                            cu.Num_contribuinte = @patientId;";
                    break;
                case AppUserIdentifierType.PATIENT_DOCUMENT_IDENTIFICATION_NUMBER:
                    sqlQueryBuilder += @"
                        WHERE
                            cu.Num_BI = @patientId;";
                    break;
                case AppUserIdentifierType.PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER:
                    sqlQueryBuilder += @"
                        WHERE
                            cu.Num_nacional = @patientId;";
                    break;
            }

            // Dapper binds PatientIdentifier as @patientId; with no matching row the nullable
            // result is null, and with several rows only the first Id is used.
            var patientId = await connection.QueryFirstOrDefaultAsync<int?>(sqlQueryBuilder,
                new { patientId = request.PatientIdentifier });

            if (!patientId.HasValue)
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.invalid_patient,
                        request.PatientIdentifier.ToString()));
            }

            Patient patient = await this.patientsRepository.GetByIdAsync(patientId.Value);

            // A null Contacts and an empty mobile number both yield missing_patient_contact,
            // before any device or user is written.
            string mobilePhone = patient.Contacts?.MobilePhone;
            if (string.IsNullOrEmpty(mobilePhone))
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.missing_patient_contact,
                        request.PatientIdentifier.ToString()));
            }

            // Devices are matched on the pair of notification identifiers, and an unknown pair
            // leads to registering a new device.
            Device device =
                await this.devicesRepository.GetByNotificationSystemsAsync(request.NotificationSystemIdentifier,
                    request.PushKitNotificationSystemIdentifier);

            if (device is null)
            {
                SeldeZo.Domain.Apps.Models.Application application = null;

                // With a bundle id, the application must exist and supplies both the device type
                // and the application id. Without one, the request's DeviceType is used and no
                // application id is set.
                if (!string.IsNullOrEmpty(request.ApplicationBundleId))
                {
                    application = await this.applicationsRepository.GetByBundleIdAsync(request.ApplicationBundleId);

                    if (application is null)
                    {
                        return ServiceResponse.Error(
                            new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.invalid_application,
                                request.ApplicationBundleId.ToString()));
                    }

                    device = Device.Create(request.DeviceName, request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier, application.DeviceType, request.DeviceInfo, application.Id);
                }
                else
                {
                    device = Device.Create(request.DeviceName, request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier, request.DeviceType, request.DeviceInfo, application?.Id);
                }

                this.devicesRepository.Add(device);

                // Committed at once so device.Id is available for the link built later; the device
                // stays saved even if a later step returns an error.
                await this.unitOfWork.CommitAsync();
            }

            // The user is looked up by the raw identifier and its type, not by the patient id
            // resolved above.
            AppUser appUser = await this.appUsersRepository.GetByIdentifierAsync(request.PatientIdentifier, request.IdentifierType);
            
            // if AppUser is null create how it was done in the past
            if (appUser is null)
            {
                string pairingCode;
                // the testing national health service number gets a fixed pairing code in every station
                if (request.PatientIdentifier == this.testingSettings.NationalHealthServiceNumber && 
                    request.IdentifierType == AppUserIdentifierType.PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER)
                {
                    pairingCode = this.testingSettings.PairingCode;
                }
                else
                {
                    pairingCode = GeneratePairingCode();
                }

                // The message goes out before anything for the user is stored, so a failed send
                // leaves no user, credential or link behind.
                var message = await SendPairingCodeAsync(patient, pairingCode, request.InsertUser);

                if (!message)
                {
                    return ServiceResponse.Error(new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.send_message_error)); 
                }
                
                appUser = AppUser.Create(request.IdentifierType, request.PatientIdentifier);
                this.appUsersRepository.Add(appUser);
                // The user is saved first so its Id can be read for the credential; the credential
                // is committed next, and then the link.
                await this.unitOfWork.CommitAsync();
                
                var credential = StoreHashedCredential(pairingCode, appUser.Id);
                await this.unitOfWork.CommitAsync();
                
                AppUserDeviceLink appUserDeviceLink = AppUserDeviceLink.Create(device.Id, appUser.Id);
                this.appUserDeviceLinkRepository.Add(appUserDeviceLink);
                // The link receives the hash returned by StoreHashedCredential, not the plain code
                // that was sent.
                appUserDeviceLink.GeneratePairingCode(credential);
                await this.unitOfWork.CommitAsync();
                return ServiceResponse.Success();
            }
            
            // For a known user, the link to this device is reused, or it is created and added here
            // if the pair was never linked.
            AppUserDeviceLink appUserData = await this.appUserDeviceLinkRepository.GetAsync(appUser.Id, device.Id);
            
            // if appUserDeviceLink is null create a new one
            if (appUserData is null)
            {
                appUserData = AppUserDeviceLink.Create(device.Id, appUser.Id);
                this.appUserDeviceLinkRepository.Add(appUserData);
            }

            // the testing national health service number gets a fixed pairing code in every station
            if (request.PatientIdentifier == this.testingSettings.NationalHealthServiceNumber && 
                request.IdentifierType == AppUserIdentifierType.PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER)
            {
                // Each stored credential is rehashed with its own salt to find one matching the
                // test code, so repeated test requests do not add a credential row every time.
                var appUserCredentials = await this.appUserCredentialsRepository.ListByAppUserIdAsync(appUser.Id);
                // compare pairingCode with appUserCredentials
                var hashedCredential = VerifyCredentials(this.testingSettings.PairingCode, appUserCredentials);
                
                // if credential not valid store the new credential
                if (string.IsNullOrEmpty(hashedCredential))
                {
                    hashedCredential = StoreHashedCredential(this.testingSettings.PairingCode, appUser.Id);
                }
                        
                // The link gets the matched or newly stored hash; this path skips the daily cap
                // and sends no message.
                appUserData.GeneratePairingCode(hashedCredential);
                await this.unitOfWork.CommitAsync();
                return ServiceResponse.Success();
            }
            
            // When the last code was issued on a day before today, ResetActivationCode runs before
            // the count is checked.
            if (appUserData.ActivationCodeDate.HasValue &&
                appUserData.ActivationCodeDate.Value.Date.ToLocalTime() < DateTime.Now.Date)
            {
                appUserData.ResetActivationCode();
            }

            var numberRequestCodeAttempts = await this.definitionsService.GetActivationCodeMaxNumber();
            // For example, a limit of 5 with ActivationCodeNumber 5 stops here, before any code is
            // generated or sent.
            if (appUserData.ActivationCodeNumber >= numberRequestCodeAttempts)
            {
                return ServiceResponse.Error("Error sending message to patient",
                    new ServiceErrorDetail(
                        GeneratePairingCodeCommandErrorCode.exceeded_request_code_attempts));
            }

            // On this path regular users always get a newly generated code; the fixed test code is
            // used only in the branches above.
            var newPairingCode = GeneratePairingCode();
            
            var resultsMessage = await SendPairingCodeAsync(patient, newPairingCode, request.InsertUser);
            
            if (!resultsMessage)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.send_message_error)); 
            }

            // Store Hashed versions
            string resultCredential = StoreHashedCredential(newPairingCode, appUser.Id);
            
            appUserData.GeneratePairingCode(resultCredential);
            
            await this.unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Derives a PBKDF2 hash of credential. A given Base64 salt is reused, which lets
        /// VerifyCredentials reproduce a stored hash. Otherwise 16 random bytes form a new salt,
        /// returned Base64 encoded as 24 characters.
        /// </summary>
        private (string hashedCredential, string salt) CalculateHashedCredential(string credential, string salt = null)
        {
            byte[] saltBytes;
            if (!string.IsNullOrEmpty(salt))
            {
                saltBytes = Convert.FromBase64String(salt);
            }
            else
            {
                saltBytes = new byte[16];
                using var rng = RandomNumberGenerator.Create();
                rng.GetBytes(saltBytes);
                salt = Convert.ToBase64String(saltBytes);
            }
            
            // HMAC-SHA1 with 10000 iterations yields 32 bytes, which Base64 encodes to the
            // 44-character string stored as HashedCredential.
            var hashedPasswordBytes = KeyDerivation.Pbkdf2(
                password: credential,
                salt: saltBytes,
                prf: KeyDerivationPrf.HMACSHA1,
                iterationCount: 10000,
                numBytesRequested: 256 / 8);

            return (hashedCredential: Convert.ToBase64String(hashedPasswordBytes),  salt);
        }

        /// <summary>
        /// Configures the generator for uppercase letters and digits, with repeats allowed and at
        /// least one numeric character, then builds the code from the pattern passed to Generate.
        /// </summary>
        private string GeneratePairingCode()
        {
            const bool useLowercase = false;

            const bool useUppercase = true;

            const bool useNumeric = true;

            const bool useSpecial = false;
            
            var randomStringGenerator = new RandomStringGenerator(useUppercase, useLowercase, useNumeric, useSpecial)
                {
                    MinNumericCharacters = 1,
                    RepeatCharacters = true,
                    UpperCaseCharacters = "ABCDEFGHIJKLMNPQRSTUVWXYZ".ToCharArray(), // does not have O letter
                    NumericCharacters = "123456789".ToCharArray() // does not have 0 number
                };
            
            var pairingCode = randomStringGenerator.Generate("Ln***L");

            return pairingCode;
        }

        private async Task<bool> SendPairingCodeAsync(Patient patient, string pairingCode, long insertUser)
        {
            var resultsMessage =await this.communicationsService.PairingCodeAsync(patient, pairingCode, insertUser);

            // Returns false only when no entry succeeded, which includes an empty result set,
            // since All is true for an empty sequence; one success is enough for true.
            if (resultsMessage.All(x => !x.Value.IsSuccess))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds the credential row without committing, so callers must commit the unit of work
        /// afterwards; the returned hash is what the device link stores.
        /// </summary>
        private string StoreHashedCredential(string pairingCode, int appUserId)
        {
            // Store Hashed versions
            var result = CalculateHashedCredential(pairingCode);

            AppUserCredential appUserCredential = new AppUserCredential(appUserId, result.hashedCredential, result.salt);
            this.appUserCredentialsRepository.Add(appUserCredential);

            return result.hashedCredential;
        }

        /// <summary>
        /// Returns the stored hash of the first credential whose salt reproduces it from
        /// pairingCode, or null when none matches or the list is empty.
        /// </summary>
        private string VerifyCredentials(string pairingCode, System.Collections.Generic.List<AppUserCredential> appUserCredentials)
        {
            foreach (var appUserCredential in appUserCredentials)
            {
                var result = CalculateHashedCredential(pairingCode, appUserCredential.Salt);

                if (appUserCredential.HashedCredential == result.hashedCredential)
                {
                    return appUserCredential.HashedCredential;
                }
            }

            return null;
        }
    }
}
