/*
 * Request to pair a family member's device by pairing code, describing the device. Only
 * NotificationSystemIdentifier may be left out or null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    public class PairFamilyMember
    {
        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DeviceType DeviceType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ApplicationBundleId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DeviceName { get; set; }

        public string NotificationSystemIdentifier { get; set; }
    }
}
