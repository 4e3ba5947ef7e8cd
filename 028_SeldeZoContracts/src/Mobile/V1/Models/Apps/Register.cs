/*
 * Device registration. The request names the device and the app bundle, with optional notification
 * identifiers and device info. The result returns a DeviceId, the same kind of int id that the
 * pairing requests carry.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class Register
    {
        [JsonProperty(Required = Required.Always)]
        public string DeviceName { get; set; }
        public string NotificationSystemIdentifier { get; set; }
        public string PushKitNotificationSystemIdentifier { get; set; }
        public string DeviceInfo { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ApplicationBundleId { get; set; }
    }

    public class RegisterResult
    {
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }
    }
}
