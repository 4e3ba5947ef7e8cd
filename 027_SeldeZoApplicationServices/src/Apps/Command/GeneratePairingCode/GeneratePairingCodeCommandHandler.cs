/*
 * Issues a pairing code for a patient and device, stores only its salted PBKDF2 hash, and records
 * that a pairing message was sent. Handle checks the request, resolves the patient by identifier
 * and mobile number, then finds or creates the device. It then branches on whether an app user
 * already exists. A new user always gets a fresh credential and link. An existing user gets a
 * daily-limited new code, except for the configured test user, who reuses a fixed code. Each step
 * commits through the shared unit of work, because later steps read ids such as appUser.Id and
 * device.Id from the records stored earlier.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Apps.Common;
using SeldeZo.Application.Services.Apps.Common.Models;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using MediatR;
using Microsoft.AspNetCore.Cryptography.KeyDerivation;
using Microsoft.Extensions.Options;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Apps.Command.GeneratePairingCode
{
    public class GeneratePairingCodeCommandHandler : QueryBase, IRequestHandler<GeneratePairingCodeCommand, ServiceResponseWithVoidOrError<GeneratePairingCodeCommandErrorCode>>
    {
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;

        private readonly ICommunicationsService communicationsService;

        private readonly IDefinitionsService definitionsService;

        private readonly IRootTeleconsultationSettings rootTeleconsultationSettings;

        private readonly IApplicationsRepository applicationsRepository;

        private readonly IAppUsersService appUsersService;

        private readonly IAppUsersRepository appUsersRepository;

        private readonly IAppUserCredentialsRepository appUserCredentialsRepository;

        private readonly IPairingMessagesRepository pairingMessagesRepository;

        private readonly IDevicesRepository devicesRepository;

        private readonly IUnitOfWork unitOfWork;

        public GeneratePairingCodeCommandHandler(
            IDevicesRepository devicesRepository,
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IUnitOfWork unitOfWork,
            ICommunicationsService communicationsService,
            IDefinitionsService definitionsService,
            IRootTeleconsultationSettings rootApiSettings,
            IApplicationsRepository applicationsRepository,
            IOptions<ConnectionStrings> connectionStrings,
            IAppUsersService appUsersService,
            IAppUsersRepository appUsersRepository,
            IAppUserCredentialsRepository appUserCredentialsRepository,
            IPairingMessagesRepository pairingMessagesRepository)
            : base(connectionStrings)
        {
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.unitOfWork = unitOfWork;
            this.communicationsService = communicationsService;
            this.definitionsService = definitionsService;
            rootTeleconsultationSettings = rootApiSettings;
            this.applicationsRepository = applicationsRepository;
            this.appUsersService = appUsersService;
            this.appUsersRepository = appUsersRepository;
            this.appUserCredentialsRepository = appUserCredentialsRepository;
            this.pairingMessagesRepository = pairingMessagesRepository;
        }

        public async Task<ServiceResponseWithVoidOrError<GeneratePairingCodeCommandErrorCode>> Handle(
            GeneratePairingCodeCommand request,
            CancellationToken cancellationToken)
        {
            // Validation runs before any lookup or write, so a rejected request leaves no data
            // behind.
            var errors = await ValidateRequestAsync(request);

            if (errors.Any())
            {
                return ServiceResponseWithVoidOrError<GeneratePairingCodeCommandErrorCode>.Error(errors.ToArray());
            }

            // The two phone parts are joined with nothing in between, for example calling code
            // "44" and number "7000" give "447000". The same string is used for the patient lookup
            // and for the stored pairing message.
            var patientMobileNumber = $"{request.PatientMobileCountryCallingCode}{request.PatientMobileNumber}";
            var patientResult = await appUsersService.ListPatientsMatchingPatientAppUserIdentifierAndMobileAsync(request.IdentifierType, request.PatientIdentifier, patientMobileNumber, request.InsertUser);

            if (patientResult.HasError)
            {
                // Errors from the patient lookup are converted into this command's own error-code
                // type before being returned.
                return ServiceResponseWithVoidOrError<GeneratePairingCodeCommandErrorCode>.Error(patientResult.Errors.ToServiceErrorDetails<ListPatientsMatchingAppUserAndMobileErrorCode, GeneratePairingCodeCommandErrorCode>());
            }

            // Takes the first matching patient. First throws if the list is empty.
            var selectedPatient = patientResult.Model.First();

            var device = await devicesRepository.GetByNotificationSystemsAsync(request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier);

            // A device is found by either notification identifier. If none matches, a new device
            // is created and committed straight away, so it is stored before the links and the
            // pairing message below refer to device.Id.
            if (device == null)
            {
                Domain.Apps.Models.Application? application = null;

                if (!string.IsNullOrEmpty(request.ApplicationBundleId))
                {
                    application = await applicationsRepository.GetByBundleIdAsync(request.ApplicationBundleId);

                    // An unknown bundle id stops the request with invalid_application before
                    // anything is written.
                    if (application == null)
                    {
                        return ServiceResponseWithVoidOrError<GeneratePairingCodeCommandErrorCode>.Error(
                            new ServiceErrorDetail<GeneratePairingCodeCommandErrorCode>(
                                GeneratePairingCodeCommandErrorCode.invalid_application,
                                request.ApplicationBundleId.ToString()));
                    }

                    device = Device.Create(request.DeviceName, request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier, application.DeviceType, request.DeviceInfo, application.Id);
                }
                else
                {
                    // Without a bundle id, application is still null here, so the device gets no
                    // application id and keeps the type sent in the request.
                    device = Device.Create(request.DeviceName, request.NotificationSystemIdentifier, request.PushKitNotificationSystemIdentifier, request.DeviceType, request.DeviceInfo, application?.Id);
                }

                devicesRepository.Add(device);
                await unitOfWork.CommitAsync();
            }

            var appUser = await appUsersRepository.GetByIdentifierAsync(request.PatientIdentifier, request.IdentifierType);

            string pairingCode;
            // The test user is recognised only when both the identifier and its type match the
            // configured testing settings. That user gets the configured fixed pairing code
            // instead of a random one.
            var isTestUser = request.PatientIdentifier == rootTeleconsultationSettings.TestingSettings.NationalHealthServiceNumber && request.IdentifierType == Domain.Apps.Models.Enums.AppUserIdentifierType.PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER;
            AppUserCredential appUserCredential;

            if (appUser == null)
            {
                if (isTestUser)
                {
                    pairingCode = rootTeleconsultationSettings.TestingSettings.PairingCode;
                }
                else
                {
                    pairingCode = GeneratePairingCode();
                }

                // The code is sent before the user and credential are created, so a failed send
                // leaves nothing stored. In the code shown, SendPairingCodeAsync always reports
                // success.
                var (success, response) = await SendPairingCodeAsync(selectedPatient, pairingCode, request.InsertUser);

                if (!success)
                {
                    return response;
                }

                appUser = AppUser.Create(request.IdentifierType, request.PatientIdentifier);
                appUsersRepository.Add(appUser);
                // Committed before the credential is stored, because StoreHashedCredential needs
                // appUser.Id.
                await unitOfWork.CommitAsync();

                appUserCredential = StoreHashedCredential(pairingCode, appUser.Id);
                await unitOfWork.CommitAsync();

                var appUserDeviceLink = AppUserDeviceLink.Create(device.Id, appUser.Id);
                appUserDeviceLinkRepository.Add(appUserDeviceLink);
                // The link keeps the credential's hash, not the plain code.
                appUserDeviceLink.GeneratePairingCode(appUserCredential.HashedCredential);
                await unitOfWork.CommitAsync();
            }
            else
            {
                // An existing user may not be linked to this device yet, so a new link is added;
                // it is saved by the commit further down.
                var appUserDeviceLink = await appUserDeviceLinkRepository.GetAsync(appUser.Id, device.Id);

                if (appUserDeviceLink == null)
                {
                    appUserDeviceLink = AppUserDeviceLink.Create(device.Id, appUser.Id);
                    appUserDeviceLinkRepository.Add(appUserDeviceLink);
                }

                if (isTestUser)
                {
                    var listAppUserCredentials = await appUserCredentialsRepository.ListByAppUserIdAsync(appUser.Id);
                    // For the test user, the fixed code is checked against each stored credential.
                    // A matching credential is reused, and a new one is stored only when none
                    // matches. No message is sent on this path, and the daily limit does not
                    // apply.
                    appUserCredential = VerifyCredentials(rootTeleconsultationSettings.TestingSettings.PairingCode, listAppUserCredentials);

                    if (appUserCredential == null)
                    {
                        appUserCredential = StoreHashedCredential(rootTeleconsultationSettings.TestingSettings.PairingCode, appUser.Id);
                    }
                }
                else
                {
                    if(appUserDeviceLink.ActivationCodeDate != null)
                    {
                        // The daily count resets once the date of the last code is before today.
                        // For example, a code issued yesterday resets the count before the limit
                        // is checked.
                        if(appUserDeviceLink.ActivationCodeDate.Value.Date.ToLocalTime() < DateTime.Now.Date)
                        {
                            appUserDeviceLink.ResetActivationCode();
                        }
                    }

                    var activationCodeMaxNumber = await definitionsService.GetActivationCodeMaxNumber();

                    // The limit is inclusive. With a maximum of 3 and a count already at 3, the
                    // request fails with exceeded_request_code_attempts and no code is sent.
                    if (appUserDeviceLink.ActivationCodeNumber >= activationCodeMaxNumber)
                    {
                        return ServiceResponseWithVoidOrError<GeneratePairingCodeCommandErrorCode>.Error("Error sending message to patient", new ServiceErrorDetail<GeneratePairingCodeCommandErrorCode>(GeneratePairingCodeCommandErrorCode.exceeded_request_code_attempts));
                    }

                    pairingCode = GeneratePairingCode();

                    var (success, response) = await SendPairingCodeAsync(selectedPatient, pairingCode, request.InsertUser);

                    if (!success)
                    {
                        return response;
                    }

                    appUserCredential = StoreHashedCredential(pairingCode, appUser.Id);
                }

                appUserDeviceLink.GeneratePairingCode(appUserCredential.HashedCredential);
                await unitOfWork.CommitAsync();
            }

            // A pairing-message record is stored on every successful path. It links the credential
            // used, the patient's organization, the full mobile number and the device.
            var pairingMessage = new PairingMessage(appUserCredential.Id, selectedPatient.OrganizationId, patientMobileNumber, device.Id);
            pairingMessagesRepository.Add(pairingMessage);
            await unitOfWork.CommitAsync();

            return ServiceResponseWithVoidOrError<GeneratePairingCodeCommandErrorCode>.Success();
        }

        private async Task<List<ServiceErrorDetail<GeneratePairingCodeCommandErrorCode>>> ValidateRequestAsync(
            GeneratePairingCodeCommand request)
        {
            var errors = new List<ServiceErrorDetail<GeneratePairingCodeCommandErrorCode>>();

            // The one fixed tax-number value shown is rejected as invalid_patient_identifier. Any
            // other identifier produces an empty list.
            if (request.IdentifierType == Domain.Apps.Models.Enums.AppUserIdentifierType.PATIENT_TAX_NUMBER && request.PatientIdentifier.CompareTo("999999990") == 0)
            {
                errors.Add(new ServiceErrorDetail<GeneratePairingCodeCommandErrorCode>(GeneratePairingCodeCommandErrorCode.invalid_patient_identifier, request.PatientIdentifier.ToString()));
            }

            return errors;
        }

        /// <summary>
        /// Derives a 32-byte PBKDF2 key using HMAC-SHA1 and 10,000 iterations. When a base64 salt
        /// is passed in, it is decoded and reused, which lets VerifyCredentials reproduce a stored
        /// hash. Otherwise 16 random bytes come from the cryptographic generator. Both results are
        /// returned as base64: the 32-byte hash becomes 44 characters and the 16-byte salt becomes
        /// 24.
        /// </summary>
        private (string HashedCredential, string Salt) CalculateHashedCredential(string credential, string? salt = null)
        {
            var prf = KeyDerivationPrf.HMACSHA1;
            var iterCount = 10000;
            var numBytesRequested = 32;

            byte[] saltBytes;
            if (!string.IsNullOrEmpty(salt))
            {
                saltBytes = Convert.FromBase64String(salt);
            }
            else
            {
                saltBytes = new byte[16];
                using (var rng = RandomNumberGenerator.Create())
                {
                    rng.GetBytes(saltBytes);
                }
                salt = Convert.ToBase64String(saltBytes);
            }
            
            var hashedCredential = KeyDerivation.Pbkdf2(credential, saltBytes, prf, iterCount, numBytesRequested);

            return (Convert.ToBase64String(hashedCredential), salt);
        }


        private string GeneratePairingCode()
        {
            // The allowed letters leave out O and the allowed digits leave out 0. The pattern
            // passed to Generate decides how these sets are placed in the code.
            var randomString = new RandomStringGenerator(true, false, true, false)
            {
                MinNumericCharacters = 1,
                RepeatCharacters = true,
                UpperCaseCharacters = "ABCDEFGHIJKLMNPQRSTUVWXYZ".ToCharArray(),
                NumericCharacters = "123456789".ToCharArray()
            };

            return randomString.Generate("Ln***L");
        }

        /// <summary>
        /// Asks the communications service to deliver the code to the patient. Here it returns
        /// success whenever that call completes, and an exception from the call passes through to
        /// Handle.
        /// </summary>
        private async Task<(bool Success, ServiceResponseWithVoidOrError<GeneratePairingCodeCommandErrorCode> Response)> SendPairingCodeAsync(Domain.Patients.Models.Patient patient, string pairingCode, long insertUser) 
        {
            await communicationsService.PairingCodeAsync(patient, pairingCode, insertUser);
            return (true, ServiceResponseWithVoidOrError<GeneratePairingCodeCommandErrorCode>.Success());
        }

        /// <summary>
        /// Hashes the code with a fresh salt and adds the credential to the repository without
        /// committing. The caller's next CommitAsync saves it and gives it the Id that the pairing
        /// message later uses.
        /// </summary>
        private AppUserCredential StoreHashedCredential(string pairingCode, int appUserId)
        {
            var (hashedCredential, salt) = CalculateHashedCredential(pairingCode);
            var appUserCredential = new AppUserCredential(appUserId, hashedCredential, salt);
            appUserCredentialsRepository.Add(appUserCredential);
            return appUserCredential;
        }

        /// <summary>
        /// Hashes the code again with each stored credential's own salt and returns the first
        /// credential whose hash matches. It returns null when none matches, including when the
        /// list is empty.
        /// </summary>
        private AppUserCredential? VerifyCredentials(string pairingCode, List<AppUserCredential> appUserCredentials)
        {
            foreach (var appUserCredential in appUserCredentials)
            {
                var (hashedCredential, _) = CalculateHashedCredential(pairingCode, appUserCredential.Salt);

                if (appUserCredential.HashedCredential == hashedCredential)
                {
                    return appUserCredential;
                }
            }

            return null;
        }
    }
}
