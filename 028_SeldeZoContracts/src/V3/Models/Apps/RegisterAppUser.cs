using SeldeZo.Contracts.V3.Models.Patients;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    public class RegisterAppUser
    {
        [JsonProperty(Required = Required.Always)]
        public Identifier PatientIdentifier { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DeviceType DeviceType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DeviceName { get; set; }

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
        public string ApplicationBundleId { get; set; }
    }
}
