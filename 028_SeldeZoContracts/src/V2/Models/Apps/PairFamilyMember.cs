/*
 * Request to pair a family member's device using a pairing code. Code, device type and application
 * version are required in JSON, while NotificationSystemIdentifier may be absent or null.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class PairFamilyMember
    {
        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DeviceType DeviceType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ApplicationVersion { get; set; }
        public string NotificationSystemIdentifier { get; set; }
    }
}
