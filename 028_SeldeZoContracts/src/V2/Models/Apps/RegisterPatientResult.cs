/*
 * Result of registering a patient device: the device id, the language id and the basic-call flag,
 * all required in JSON.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using Newtonsoft.Json;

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
