/*
 * Issues a fresh pairing code for an app user who is already linked to a device, and sends it to
 * the patient. The handler first rejects a caller whose authenticated id differs from AppUserId.
 * It then loads the user, patient and device and reports every missing one in a single error
 * response. With a valid link, it either applies the fixed test code or checks the daily request
 * cap, generates a code, sends it and commits the unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.GeneratePairingCode.V2
{
    public class GeneratePairingCodeCommandHandler : IRequestHandler<GeneratePairingCodeCommand, ServiceResponse>
    {
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ICommunicationsService communicationsService;
        private readonly IDefinitionsService definitionsService;
        private readonly TestingSettings testingSettings;

        public GeneratePairingCodeCommandHandler(IAppUsersRepository appUsersRepository, IPatientsRepository patientsRepository, IDevicesRepository devicesRepository, IAppUserDeviceLinkRepository appUserDeviceLinkRepository, IUnitOfWork unitOfWork, ICommunicationsService communicationsService, IDefinitionsService definitionsService, IRootTeleconsultationSettings rootTeleconsultationSettings)
        {
            this.appUsersRepository = appUsersRepository;
            this.patientsRepository = patientsRepository;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.unitOfWork = unitOfWork;
            this.communicationsService = communicationsService;
            this.definitionsService = definitionsService;
            // TestingSettings is required; a null value stops construction, and the exception
            // names the settings parameter, not the property.
            this.testingSettings = rootTeleconsultationSettings.TestingSettings ?? throw new System.ArgumentNullException(nameof(rootTeleconsultationSettings));
        }

        public async Task<ServiceResponse> Handle(GeneratePairingCodeCommand request, CancellationToken cancellationToken)
        {
            // A null authenticated id skips this check, while for example AuthenticatedAppUserId 7
            // with AppUserId 9 is rejected before any lookup runs.
            if(request.AuthenticatedAppUserId is not null && request.AuthenticatedAppUserId != request.AppUserId)
            {
                return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.unauthorized_access));
            }

            // All three lookups run even after one fails, so a missing user and a missing device
            // come back as two details in one response.
            List<ServiceErrorDetail> invalidRequestData = new List<ServiceErrorDetail>();

            var appUser = await this.appUsersRepository.GetByIdAsync(request.AppUserId);
            if (appUser is null)
            {
                invalidRequestData.Add(new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.invalid_appuser, request.AppUserId.ToString()));
            }

            Patient patient = await this.patientsRepository.GetByIdAsync(request.PatientId);
            if (patient is null)
            {
                invalidRequestData.Add(new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.invalid_patient, request.PatientId.ToString()));
            }

            var device = await this.devicesRepository.GetByIdAsync(request.DeviceId);
            if (device is null)
            {
                invalidRequestData.Add(new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.invalid_device, request.DeviceId.ToString()));
            }
            
            if (invalidRequestData.Any())
            {
                return ServiceResponse.Error("The request has some invalid data", invalidRequestData.ToArray());
            }

            // Reached only when user, patient and device all exist, so their Ids can be read; the
            // link must already exist, as this handler never creates one.
            var appUserDeviceLink = await this.appUserDeviceLinkRepository.GetAsync(appUser.Id, device.Id);
            if (appUserDeviceLink is null)
            {
                return ServiceResponse.Error("The request has some invalid data",
                    new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.invalid_pairing, request.AppUserId.ToString(), request.PatientId.ToString(), request.DeviceId.ToString()));
            }

            // The configured test user gets the fixed code with no attempt cap and no message sent
            // to the patient.
            if (appUser.IdentifierType == Domain.Apps.Models.Enums.AppUserIdentifierType.PATIENT_NATIONAL_HEALTH_SERVICE_NUMBER &&
                appUser.Identifier == this.testingSettings.NationalHealthServiceNumber)
            {
                appUserDeviceLink.GeneratePairingCode(this.testingSettings.PairingCode);
                await this.unitOfWork.CommitAsync();
                return ServiceResponse.Success();
            }

            // When the last code was issued on a day before today, ResetActivationCode runs before
            // the count is compared with the limit.
            if (appUserDeviceLink.ActivationCodeDate.HasValue && appUserDeviceLink.ActivationCodeDate.Value.Date.ToLocalTime() < System.DateTime.Now.Date)
            {
                appUserDeviceLink.ResetActivationCode();
            }

            var numberRequestCodeAttempts = await this.definitionsService.GetActivationCodeMaxNumber();
            // With a limit of 3, a link whose ActivationCodeNumber is already 3 gets
            // exceeded_request_code_attempts and no new code.
            if (appUserDeviceLink.ActivationCodeNumber >= numberRequestCodeAttempts)
            {
                return ServiceResponse.Error("Error sending message to patient", new ServiceErrorDetail(GeneratePairingCodeCommandErrorCode.exceeded_request_code_attempts));
            }

            // Passing null lets the link produce its own code, which is then read back from
            // ActivationCode for sending.
            appUserDeviceLink.GeneratePairingCode(null);
            
            await this.communicationsService.PairingCodeAsync(patient, appUserDeviceLink.ActivationCode, request.InsertUser);

            // The commit follows the send, so the new code is saved only after PairingCodeAsync
            // returns without throwing.
            await this.unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }


    }
}
