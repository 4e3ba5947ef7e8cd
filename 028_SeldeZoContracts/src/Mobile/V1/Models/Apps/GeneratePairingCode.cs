/*
 * A request to generate a pairing code. It identifies the patient, the patient's mobile number and
 * the device to pair. The identifier type comes from the V3 patients contracts.
 */
using SeldeZo.Contracts.V3.Models.Patients;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class GeneratePairingCode
    {
        [JsonProperty(Required = Required.Always)]
        public string PatientIdentifier { get; set; }
        [JsonProperty(Required = Required.Always)]
        public IdentifierType IdentifierType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PatientMobileCountryCallingCode { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string PatientMobileNumber { get; set; }
        [JsonProperty(Required = Required.Always)]
        public GeneratePairingCodeDeviceType DeviceType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string ApplicationBundleId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string DeviceName { get; set; }
        /// <summary>
        /// The three trailing strings are optional and stay null when absent, while DeviceName and
        /// ApplicationBundleId above them must be sent.
        /// </summary>
        public string NotificationSystemIdentifier { get; set; }
        public string PushKitNotificationSystemIdentifier { get; set; }
        public string DeviceInfo { get; set; }
    }
}
