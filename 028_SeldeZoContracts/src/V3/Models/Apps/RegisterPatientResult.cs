/*
 * Result of registering a patient device: the device id, a language id and whether basic calling
 * is enabled.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    public class RegisterPatientResult
    {
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int LanguageId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool BasicCallEnabled { get; set; }
    }
}
