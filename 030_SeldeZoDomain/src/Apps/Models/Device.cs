/*
 * A registered device with its push identifiers, which RemoveDevice soft-deletes. UpdateInfo
 * changes only the name and the info text, so the identifiers, the type and the application id
 * stay as Create set them.
 */
using System;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Domain.Apps.Models
{
    public class Device
    {
        public int Id { get; private set; }
        public bool IsDeleted { get; private set; }
        public string Name { get; private set; }
        public string NotificationSystemIdentifier { get; private set; }
        public string PushKitNotificationSystemIdentifier { get; private set; }
        public DeviceType DeviceType { get; private set; }
        public string DeviceInfo { get; private set; }
        public int? ApplicationId { get; private set; }

        private Device()
        { }

        public static Device Create(string name, string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier, DeviceType deviceType, string deviceInfo, int? applicationId)
        {
            // For ANDROID the PushKit identifier is copied from the regular notification
            // identifier and the passed value is ignored. Notification.GetAppNotification reads
            // the PushKit identifier for video calls, so on Android it targets the same token.
            // Other device types keep the value passed in.
            return new Device
            {
                DeviceType = deviceType,
                Name = name,
                NotificationSystemIdentifier = notificationSystemIdentifier,
                PushKitNotificationSystemIdentifier = deviceType == DeviceType.ANDROID ? notificationSystemIdentifier : pushKitNotificationSystemIdentifier,
                DeviceInfo = deviceInfo,
                ApplicationId = applicationId
            };
        }

        public void RemoveDevice()
        {
            IsDeleted = true;
        }

        public void UpdateInfo(string name, string deviceInfo)
        {
            Name = name;
            DeviceInfo = deviceInfo;
        }
    }
}
