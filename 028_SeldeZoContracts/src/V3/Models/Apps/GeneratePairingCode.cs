using SeldeZo.Contracts.V3.Models.Patients;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a GeneratePairingCode response.
    /// </summary>
    public class GeneratePairingCode
    {
        /// <summary>
        /// Patient identifier.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }

        /// <summary>
        /// Patient identifier type.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public IdentifierType IdentifierType { get; set; }

        /// <summary>
        /// The APP user device type.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DeviceType DeviceType { get; set; }

        /// <summary>
        /// Device Name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string DeviceName { get; set; }

        /// <summary>
        /// User's notification system identifier to use in server to identify the push notification target device.
        /// </summary>
        public string NotificationSystemIdentifier { get; set; }

        /// <summary>
        /// PushKit notification system identifier to be used by the server side.
        /// Used as alternative instead of multiple FCM tokens.
        /// Identify the target device to send a send a notification through PushKit.
        /// </summary>
        public string PushKitNotificationSystemIdentifier { get; set; }

        /// <summary>
        /// App User device information.
        /// </summary>
        public string DeviceInfo { get; set; }

        /// <summary>
        /// Application bundle id.
        /// </summary>
        public string ApplicationBundleId { get; set; }
    }
}
