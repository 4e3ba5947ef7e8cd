/*
 * Registration request for an app user's device. PatientIdentifiers, DeviceType and DeviceName
 * must be present and non-null, though the identifier list may be empty. Both notification
 * identifiers and DeviceInfo are optional.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Models.PatientAdministration;

    public class RegisterAppUser
    {
        [JsonProperty(Required = Required.Always)]
        public List<Identifier> PatientIdentifiers { get; set; }
        [JsonProperty(Required = Required.Always)]
        public DeviceType DeviceType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string DeviceName { get; set; }
        /// <summary>
        /// Required.Default behaves like no attribute: the key may be missing or null, so a device
        /// can register without notification identifiers.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public string NotificationSystemIdentifier { get; set; }
        [JsonProperty(Required = Required.Default)]
        public string PushKitNotificationSystemIdentifier { get; set; }
        public string DeviceInfo { get; set; }
    }
}
