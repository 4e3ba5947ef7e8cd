using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Registration is keyed by AppUserIdentifier read together with AppUserIdentifierType, so both
    /// are required.
    /// </summary>
    public class Register
    {
        [JsonProperty(Required = Required.Always)]
        public string AppUserIdentifier { get; set; }

        [JsonProperty(Required = Required.Always)]
        public AppUserIdentifierType AppUserIdentifierType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DeviceName { get; set; }

        /// <summary>
        /// Default lets the push identifier be missing or null, for devices that register before
        /// they have one.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public string NotificationSystemIdentifier { get; set; }

        /// <summary>
        /// Apple unique apple token notifications
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public string PushKitNotificationSystemIdentifier { get; set; }

        /// <summary>
        /// Any application device information defined by any client
        /// </summary>
        public string DeviceInfo { get; set; }

        /// <summary>
        /// Name is a important application bundleId
        /// should will be used to ios certificates and identify "who is" our device
        /// It is used to notify devices with the right certificate to compose a push notification
        /// ApplicationBundleId is readonly and must be filled on creating entity process
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ApplicationBundleId { get; set; }
    }
}
