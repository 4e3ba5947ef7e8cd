/*
 * Immutable MediatR request to register an app user by identifier and identifier type, together
 * with the device it uses; RegisterAppUserCommandHandler maps it to RegisterObsolete and answers
 * with ServiceResponse<RegisterAppUser>. Every property is get-only and set once by the
 * constructor.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser
{
    public class RegisterAppUserCommand : IRequest<ServiceResponse<RegisterAppUser>>
    {
        public string AppUserIdentifier { get; }
        public AppUserIdentifierType AppUserIdentifierType { get; }
        /// <summary>
        /// Nullable here, unlike the V2 command, so a request may leave the device type unset.
        /// </summary>
        public DeviceType? DeviceType { get; }
        public string DeviceName { get; }
        public string NotificationSystemIdentifier { get; }
        public string PushKitNotificationSystemIdentifier { get; }
        public string DeviceInfo { get; }
        /// <summary>
        /// Null when the request carries no authenticated app user.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }
        public string ApplicationBundleId { get; }

        public RegisterAppUserCommand(
            string appUserIdentifier,
            AppUserIdentifierType appUserIdentifierType,
            DeviceType? deviceType,
            string deviceName,
            string notificationSystemIdentifier,
            string pushKitNotificationSystemIdentifier,
            string deviceInfo,
            int? authenticatedAppUserId,
            string applicationBundleId
        )
        {
            // Each parameter goes to the property of the same name; the assignment order has no
            // effect.
            this.PushKitNotificationSystemIdentifier = pushKitNotificationSystemIdentifier;
            this.DeviceInfo = deviceInfo;
            this.AuthenticatedAppUserId = authenticatedAppUserId;
            this.ApplicationBundleId = applicationBundleId;

            AppUserIdentifier = appUserIdentifier;
            AppUserIdentifierType = appUserIdentifierType;
            DeviceType = deviceType;
            DeviceName = deviceName;
            NotificationSystemIdentifier = notificationSystemIdentifier;
        }
    }
}
