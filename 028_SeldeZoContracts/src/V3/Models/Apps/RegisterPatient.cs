/*
 * Patient device registration request; only DeviceType is required, and the notification
 * identifier and contact id are optional.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    public class RegisterPatient
    {
        [JsonProperty(Required = Required.Always)]
        public DeviceType DeviceType { get; set; }

        public string NotificationSystemIdentifier { get; set; }

        public int? ExternalContactId { get; set; }
    }
}
