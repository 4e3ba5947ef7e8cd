/*
 * Registers a device for one or more patient identifiers and returns each resulting app user with
 * its patient and user ids. An authenticated patient-custom caller may only name identifiers that
 * share its own prefix. Other devices holding the same PushKit identifier are then removed and
 * unpaired. Next the device is found or created, and each identifier is found or created as an app
 * user. Each user is then linked or logged in on the device. Every stage ends with a commit, and
 * device.Id and appUser.Id are only read after a commit that follows their Add.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser.V2
{
    public class RegisterAppUserCommandHandler : 
        IRequestHandler<RegisterAppUserCommand, ServiceResponse<RegisterAppUserCommandResponse>>
    {
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IDevicesRepository devicesRepository;
        private readonly IAppUserDeviceLinkRepository appUserDeviceLinkRepository;
        private readonly IApplicationsRepository applicationsRepository;
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly IAppUserUsersRepository appUserUsersRepository;
        private readonly IUnitOfWork unitOfWork;

        public RegisterAppUserCommandHandler(
            IAppUsersRepository appUsersRepository, 
            IDevicesRepository devicesRepository, 
            IAppUserDeviceLinkRepository appUserDeviceLinkRepository,
            IApplicationsRepository applicationsRepository,
            IAppUserPatientsObsoleteRepository appUserPatientsRepository,
            IAppUserUsersRepository appUserUsersRepository,
            IUnitOfWork unitOfWork)
        {
            this.appUsersRepository = appUsersRepository;
            this.devicesRepository = devicesRepository;
            this.appUserDeviceLinkRepository = appUserDeviceLinkRepository;
            this.applicationsRepository = applicationsRepository;
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.appUserUsersRepository = appUserUsersRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<RegisterAppUserCommandResponse>> Handle(RegisterAppUserCommand request, 
            CancellationToken cancellationToken)
        {
            // The prefix check runs only for authenticated callers whose identifier type is
            // PATIENT_CUSTOM. Other callers skip straight to device handling.
            if (request.AuthenticatedAppUserId.HasValue)
            {
                var authAppUser = await appUsersRepository.GetByIdAsync(request.AuthenticatedAppUserId.Value);
                
                if (authAppUser.IdentifierType == AppUserIdentifierType.PATIENT_CUSTOM)
                {
                    // Comparison ignores the last two characters of each identifier. For example,
                    // an authenticated "1234599" and requested "1234501" and "1234502" all reduce
                    // to "12345", which leaves one distinct prefix equal to the caller's, so the
                    // request passes.
                    var authIdentifier = authAppUser.Identifier.Substring(0, authAppUser.Identifier.Length - 2);

                    var receivedIdentifiers = request.PatientIdentifiers
                        .Select(x => x.Id.Substring(0, x.Id.Length - 2))
                        .Distinct()
                        .ToList();

                    // Rejects the request when the identifiers span several prefixes, when none
                    // were sent (count 0), or when the single prefix differs from the caller's.
                    if (receivedIdentifiers.Count != 1 || !receivedIdentifiers.First().Equals(authIdentifier))
                    {
                        return ServiceResponse<RegisterAppUserCommandResponse>.Error("Unauthorized access", 
                            new ServiceErrorDetail("unauthorized_access", authAppUser.Identifier));
                    }
                }
            }
            
            // Any other device carrying this PushKit identifier but a different notification
            // identifier is removed and has all its links unpaired. These changes are committed
            // before the device lookup below.
            if (!string.IsNullOrEmpty(request.PushKitNotificationSystemIdentifier))
            {
                var pushKitDevices = await devicesRepository
                    .GetByPushKitNotificationSystemIdAsync(request.PushKitNotificationSystemIdentifier);

                foreach (var pushKitDevice in 
                    pushKitDevices.Where(x => x.NotificationSystemIdentifier != request.NotificationSystemIdentifier))
                {
                    pushKitDevice.RemoveDevice();
                    
                    var pushKitDeviceLinks = await appUserDeviceLinkRepository.GetByDeviceAsync(pushKitDevice.Id);

                    foreach (var pushKitDeviceLink in pushKitDeviceLinks)
                    {
                        pushKitDeviceLink.RemovePair();
                    }
                }

                await unitOfWork.CommitAsync();
            }
            
            // Lookup uses both identifiers. When nothing matches, a new device is built from the
            // request's details, with null as the final argument.
            var device = await devicesRepository.GetByNotificationSystemsAsync(request.NotificationSystemIdentifier,
                request.PushKitNotificationSystemIdentifier);
            
            if (device is null)
            {
                device = Device.Create(request.DeviceName, request.NotificationSystemIdentifier , request.PushKitNotificationSystemIdentifier, 
                    request.DeviceType, request.DeviceInfo, null);
                    
                devicesRepository.Add(device);
            }
            else if (!string.IsNullOrEmpty(device.NotificationSystemIdentifier))
            {
                // A matched device with a non-empty notification identifier gets its name and info
                // refreshed, and every logged-on link is logged out, so only the requested users
                // log back in below. A match with an empty notification identifier is reused
                // unchanged.
                device.UpdateInfo(request.DeviceName, request.DeviceInfo);
                
                var deviceLinks = await appUserDeviceLinkRepository.GetByDeviceAsync(device.Id);
                foreach (var deviceLink in deviceLinks.Where(x => x.IsLoggedOn))
                {
                    deviceLink.DoLogout();
                }
            }

            // Commits before device.Id is read by the link lookups below.
            await unitOfWork.CommitAsync();

            var appUsers = new List<AppUser>();
            // Each identifier resolves to an existing app user or a newly created one committed on
            // its own. Duplicates are not removed, so the result list can repeat a user.
            foreach (var patientIdentifier in request.PatientIdentifiers)
            {
                var appUser = await appUsersRepository.GetByIdentifierAsync(patientIdentifier.Id, patientIdentifier.IdType);
                if (appUser is null)
                {
                    appUser = AppUser.Create(patientIdentifier.IdType, patientIdentifier.Id);
                    appUsersRepository.Add(appUser);
                    await unitOfWork.CommitAsync();
                }
                
                appUsers.Add(appUser);
            }
            
            var resultAppUsers = new List<(AppUser appUser, int? patientId, long? userId)>();
            foreach (var appUser in appUsers)
            {
                // A missing link is created for this device and user. An existing one, including
                // one just logged out above, goes through TryDoLogin instead.
                var deviceLink = await appUserDeviceLinkRepository.GetByDeviceAndAppUserAsync(device.Id, appUser.Id);
                if (deviceLink is null)
                {
                    deviceLink = AppUserDeviceLink.Create(device.Id, appUser.Id);
                    appUserDeviceLinkRepository.Add(deviceLink);
                }
                else
                {
                    deviceLink.TryDoLogin();
                }

                await unitOfWork.CommitAsync();

                // Patient and user ids come from separate lookups and stay null when no record
                // exists for the app user.
                var appUserPatient = await appUserPatientsRepository.GetByAppUserIdAsync(appUser.Id);
                var appUserUser = await appUserUsersRepository.GetByAppUserIdAsync(appUser.Id);

                resultAppUsers.Add((appUser, appUserPatient?.PatientId, appUserUser?.UserId));
            }
                
            // One tuple per requested identifier, in request order, alongside the device.
            return ServiceResponse<RegisterAppUserCommandResponse>.Success(new RegisterAppUserCommandResponse
            {
                AppUsers = resultAppUsers,
                Device = device
            });
        }
    }

    public class RegisterAppUserCommandResponse
    {
        public List<(AppUser appUser, int? patientId, long? userId)> AppUsers { get; set; }
        
        public Device Device { get; set; }
        
        public AppUser AppUser { get; set; }
    }
}
