/*
 * Request that links a patient, an app user and a device. The three ids are required, and
 * PairingCode uses Required.Default, so it may be absent or null.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

    public class PairPatient
    {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }
        [JsonProperty(Required = Required.Default)]
        public string PairingCode { get; set; }
    }
}
