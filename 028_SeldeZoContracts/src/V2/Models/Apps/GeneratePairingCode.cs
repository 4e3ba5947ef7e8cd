/*
 * Request naming the app user, patient and device for a pairing code. All three ids must appear in
 * the JSON, so a missing one fails reading instead of defaulting to 0.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class GeneratePairingCode {

        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }
    }
}
