/*
 * Device registration model that identifies the app user by an identifier string and its type
 * instead of an id. It has a full constructor for direct use and an empty one with settable
 * properties for mapping. DeviceType and AuthenticatedAppUserId are never set by either
 * constructor and stay null unless assigned afterwards.
 */
using System;
using SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Apps.Models.Enums;
using AutoMapper;

namespace SeldeZo.Application.Services.Apps.Common.Models.Obsolete
{
    public class RegisterObsolete : IMapFrom<RegisterAppUserCommand>
    {
        /// <summary>
        /// Sets the identifier, its type and all device fields. DeviceType and
        /// AuthenticatedAppUserId are left null.
        /// </summary>
        public RegisterObsolete(string appUserIdentifier, AppUserIdentifierType appUserIdentifierType,  string deviceName, string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier, string deviceInfo, string applicationBundleId)
        {
            AppUserIdentifier = appUserIdentifier;
            AppUserIdentifierType = appUserIdentifierType;

            DeviceName = deviceName;
            NotificationSystemIdentifier = notificationSystemIdentifier;
            PushKitNotificationSystemIdentifier = pushKitNotificationSystemIdentifier;
            DeviceInfo = deviceInfo;
            ApplicationBundleId = applicationBundleId;
        }

        /// <summary>
        /// Lets properties be filled one by one, for example by AutoMapper from
        /// RegisterAppUserCommand.
        /// </summary>
        public RegisterObsolete()
        {
        }

        public string AppUserIdentifier { get; set; }

        public AppUserIdentifierType AppUserIdentifierType { get; set; }

        /// <summary>
        /// Nullable, so an unknown device type can stay unset.
        /// </summary>
        public DeviceType? DeviceType { get; set; }

        public string DeviceName { get; set; }

        public string NotificationSystemIdentifier { get; set; }

        public string PushKitNotificationSystemIdentifier { get; set; }

        public string DeviceInfo { get; set; }

        /// <summary>
        /// Left null by both constructors and only set when assigned explicitly.
        /// </summary>
        public int? AuthenticatedAppUserId { get; set; }

        public string ApplicationBundleId { get; set; }
    }
}
