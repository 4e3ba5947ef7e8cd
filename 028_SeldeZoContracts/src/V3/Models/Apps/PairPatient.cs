using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Links an existing patient to an app user's device; all three ids must be sent.
    /// </summary>
    public class PairPatient
    {
        /// <summary>
        /// Patient Id (PatientId.. can be the internal patient data)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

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
