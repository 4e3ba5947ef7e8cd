/*
 * Patient device registration request. Only DeviceType is required, and ExternalContactId defaults
 * to 0 when absent.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using Newtonsoft.Json;

    public class RegisterPatient
    {
        [JsonProperty(Required = Required.Always)]
        public DeviceType DeviceType { get; set; }
        public string NotificationSystemIdentifier { get; set; }
        public int ExternalContactId { get; set; }
    }
}
