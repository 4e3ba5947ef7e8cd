/*
 * A logout request naming the device's notification identifier, which is required, and an optional
 * PushKit identifier.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class LogoutAppUserDevice
    {
        [JsonProperty(Required = Required.Always)]
        public string NotificationSystemIdentifier { get; set; }
        public string PushKitNotificationSystemIdentifier { get; set; }
    }
}
