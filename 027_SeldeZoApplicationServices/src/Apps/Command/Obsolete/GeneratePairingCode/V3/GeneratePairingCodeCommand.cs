/*
 * Carries a pairing request that names the patient by a typed identifier rather than a stored id,
 * along with the details needed to find or register the calling device and, optionally, its
 * application bundle id.
 */
using MediatR;
using SeldeZo.Domain.Apps.Models.Enums;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.GeneratePairingCode.V3
{
    public class GeneratePairingCodeCommand : IRequest<API.Services.Responses.ServiceResponse>
    {
        public string PatientIdentifier { get; }
        /// <summary>
        /// Chooses which patient column the handler's SQL lookup matches PatientIdentifier against.
        /// </summary>
        public AppUserIdentifierType IdentifierType { get; }
        public DeviceType DeviceType { get; }
        public string DeviceName { get; }
        public string NotificationSystemIdentifier { get; }
        public string PushKitNotificationSystemIdentifier { get; }
        public string DeviceInfo { get; }
        public long InsertUser { get; }
        /// <summary>
        /// When set, the handler takes the device type and application from the matching
        /// application instead of using DeviceType.
        /// </summary>
        public string ApplicationBundleId { get; }

        public GeneratePairingCodeCommand(string patientIdentifier, AppUserIdentifierType identifierType, DeviceType deviceType, string deviceName, string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier, string deviceInfo, long insertUser, string applicationBundleId)
        {
            this.PatientIdentifier = patientIdentifier;
            this.IdentifierType = identifierType;
            this.DeviceType = deviceType;
            this.DeviceName = deviceName;
            this.NotificationSystemIdentifier = notificationSystemIdentifier;
            this.PushKitNotificationSystemIdentifier = pushKitNotificationSystemIdentifier;
            this.DeviceInfo = deviceInfo;
            this.InsertUser = insertUser;
            this.ApplicationBundleId = applicationBundleId;
        }
    }
}
