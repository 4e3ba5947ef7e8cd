/*
 * Pairs an app user's device with each patient the app users service matches by the app user's
 * identifier and the mobile number on its latest pairing message. That message is the latest one
 * bound to the device, or else the app user's latest, which is then bound to the device. Each
 * matching patient is paired, committed, has appointments linked and may get a pairing
 * confirmation; failed pairings are logged and skipped, and the request fails only when none
 * succeeds. Then the device's other credentials are removed, the message's credential is marked
 * authenticated on the device, and a name and date of birth are returned.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Apps.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Logging.Common;
using System;
using SeldeZo.CrossCutting.Helpers;

namespace SeldeZo.Application.Services.Apps.Command.PairPatientWIthPairingCode
{
    public class PairPatientWithPairingCodeCommandHandler : IRequestHandler<PairPatientWithPairingCodeCommand, ServiceResponseWithSuccessOrError<Patient, PairPatientWithPairingCodeCommandErrorCode>>
    {
        private readonly IAppUsersService appUsersService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly ILogger<PairPatientWithPairingCodeCommandHandler> logger;
        private readonly IDevicesRepository devicesRepository;
        private readonly IPairingMessagesRepository pairingMessagesRepository;
        private readonly IAppUserPatientsRepository appUserPatientsRepository;
        private readonly ICommunicationsService communicationsService;
        private readonly IAppUserCredentialsRepository appUserCredentialsRepository;

        public PairPatientWithPairingCodeCommandHandler(
            IAppUsersService appUsersService,
            IUnitOfWork unitOfWork,
            IAppUsersRepository appUsersRepository,
            ILogger<PairPatientWithPairingCodeCommandHandler> logger,
            IDevicesRepository devicesRepository,
            IPairingMessagesRepository pairingMessagesRepository,
            IAppUserPatientsRepository appUserPatientsRepository,
            ICommunicationsService communicationsService,
            IAppUserCredentialsRepository appUserCredentialsRepository
            )
        {
            this.appUsersService = appUsersService;
            this.unitOfWork = unitOfWork;
            this.appUsersRepository = appUsersRepository;
            this.logger = logger;
            this.devicesRepository = devicesRepository;
            this.pairingMessagesRepository = pairingMessagesRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.communicationsService = communicationsService;
            this.appUserCredentialsRepository = appUserCredentialsRepository;
        }

        public async Task<ServiceResponseWithSuccessOrError<Patient, PairPatientWithPairingCodeCommandErrorCode>> Handle(PairPatientWithPairingCodeCommand request, CancellationToken cancellationToken)
        {
            var appUser = await appUsersRepository.GetByIdAsync(request.AppUserId);

            // Prefers the latest pairing message already bound to this device.
            var lastPairingMessage = await pairingMessagesRepository.GetLatestByAppUserDeviceAsync(appUser.Id, request.DeviceId);
            if (lastPairingMessage == null)
            {
                // Fallback: the app user's latest message is bound to this device and committed at
                // once, so a later request finds it by device.
                lastPairingMessage = await pairingMessagesRepository.GetLatestByAppUserAsync(appUser.Id);

                lastPairingMessage.SetAuthenticatedDevice(request.DeviceId);
                await unitOfWork.CommitAsync();
            }

            // Matches patients by the app user's identifier type and value together with the
            // mobile number kept on the pairing message.
            var matchingPatients = await appUsersService.ListPatientsMatchingPatientAppUserIdentifierAndMobileAsync(
                appUser.IdentifierType,
                appUser.Identifier,
                lastPairingMessage.PatientMobileNumber,
                request.InsertUser
            );

            // Service error codes are translated into this command's error codes.
            if (matchingPatients.HasError)
            {
                return ServiceResponseWithSuccessOrError<Patient, PairPatientWithPairingCodeCommandErrorCode>.Error(matchingPatients.Errors.ToServiceErrorDetails<Common.Models.ListPatientsMatchingAppUserAndMobileErrorCode, PairPatientWithPairingCodeCommandErrorCode>());
            }

            // Read before the loop, so it holds only links that existed before this request; the
            // confirmation check below depends on that.
            var appUserPatients = await appUserPatientsRepository.ListByAppUserIdAsync(appUser.Id);

            var pairedPatients = new List<int>();
            var failedPairingPatients = new List<int>();

            // Each patient is paired and committed on its own, so one failure does not undo
            // patients paired earlier in the loop.
            foreach (var patient in matchingPatients.Model)
            {
                // Entries logged inside carry the app user identifier in masked form as trace
                // scope.
                using (logger.BeginTraceScope(M1TraceConstants.AppUserIdentifier, appUser.Identifier.Mask()))
                {
                    var pairedResult = await appUsersService.PairPatientWithTransactionAsync(
                        new Common.Models.PairPatient
                        {
                            AppUserId = request.AppUserId,
                            DeviceId = request.DeviceId,
                            InsertUser = request.InsertUser,
                            PatientId = patient.Id
                        }
                    );

                    // A failed pairing is recorded and skipped: no commit, no appointment linking,
                    // no confirmation.
                    if (pairedResult.HasError)
                    {
                        failedPairingPatients.Add(patient.Id);

                        logger.LogWarning("Couldn't pair patient {PatientId} with app user {AppUserId}", patient.Id, request.AppUserId);

                        continue;
                    }

                    // The pairing is committed before appointments are linked to it.
                    await unitOfWork.CommitAsync();

                    logger.LogInformation("Paired patient {PatientId} with app user {AppUserId}", patient.Id, request.AppUserId);

                    var device = await devicesRepository.GetByIdAsync(request.DeviceId);

                    // Links appointments for this patient to the app user and device, committed
                    // separately from the pairing.
                    await appUsersService.AssociateAppointmentsCreatedInM1ToPatientWithTransactionAsync(appUser, device, patient.Id, request.InsertUser);
                    await unitOfWork.CommitAsync();

                    // Confirmation goes only to a patient newly linked and in another organization
                    // than the message's: with message organization 5, a new patient in 7 gets
                    // one, while a new patient in 5 or an already linked one does not.
                    if (!appUserPatients.Any(x => x.PatientId == patient.Id) && patient.OrganizationId != lastPairingMessage.OrganizationId)
                    {
                        await communicationsService.PairingConfirmationAsync(patient, request.InsertUser);
                    }

                    pairedPatients.Add(patient.Id);

                    continue;
                }
            }


            // Fails with failed_pairing when no patient paired, including when the service matched
            // none.
            if (pairedPatients.Any() == false)
            {
                return ServiceResponseWithSuccessOrError<Patient, PairPatientWithPairingCodeCommandErrorCode>.Error(new[] {
                    new ServiceErrorDetail<PairPatientWithPairingCodeCommandErrorCode>(PairPatientWithPairingCodeCommandErrorCode.failed_pairing)
                });
            }

            // When no matching patient belongs to the pairing message's organization, the first paired patient is used.
            // The returned name and date of birth come from that patient, not from the patients
            // actually paired.
            Domain.Patients.Models.Patient patientFromPairingCodeOrganization = matchingPatients.Model.FirstOrDefault(x => x.OrganizationId == lastPairingMessage.OrganizationId)
                ?? matchingPatients.Model.First(x => pairedPatients.Contains(x.Id));

            var credentials = await appUserCredentialsRepository.ListByAppUserIdDeviceIdAsync(appUser.Id, request.DeviceId);

            // Removes every credential of this app user and device except the pairing message's
            // credential, which is then marked authenticated on the device; with credentials 10,
            // 11 and 12 and message credential 11, 10 and 12 are removed.
            appUserCredentialsRepository.Remove(credentials.Where(x => x.Id != lastPairingMessage.AppUserCredentialId).ToList());

            (await appUserCredentialsRepository.GetByIdAsync(lastPairingMessage.AppUserCredentialId)).SetAuthenticatedDevice(request.DeviceId);

            // One commit saves the credential removals and the device mark.
            await unitOfWork.CommitAsync();

            // Patient here is the response model, separate from the domain patient chosen above.
            return ServiceResponseWithSuccessOrError<Patient, PairPatientWithPairingCodeCommandErrorCode>.Success(new Patient
            {
                Name = patientFromPairingCodeOrganization.Name,
                DateOfBirth = patientFromPairingCodeOrganization.DateOfBirth
            });
        }
    }
}
