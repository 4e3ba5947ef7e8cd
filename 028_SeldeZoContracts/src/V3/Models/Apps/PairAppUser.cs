using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// All three members are required, so a pairing request missing any of them fails
    /// deserialization.
    /// </summary>
    public class PairAppUser
    {
        /// <summary>
        /// Pairing code (from the identity... "dispositivo na sala de espera"... "sala de espera da organização")
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string EntityId { get; set; }

        /// <summary>
        /// AppUserId (from the device being paired)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        /// <summary>
        /// DeviceId (from the device being paired)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DeviceId { get; set; }
    }
}
