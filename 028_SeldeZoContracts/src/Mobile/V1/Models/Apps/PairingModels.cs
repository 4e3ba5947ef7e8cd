/*
 * Pairing requests by id. PairPatient names both the patient and the device, while the
 * pairing-code and user variants carry only the device id. Every member is a required int.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class PairPatient
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }
    }

    public class PairPatientWithPairingCode
    {
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }
    }

    public class PairUser
    {
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }
    }
}
