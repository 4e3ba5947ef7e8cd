using Newtonsoft.Json;

namespace SeldeZoUpdater.Library.Models
{
    /// <summary>
    /// Required.Always makes deserialization fail when any of these names is absent or null.
    /// </summary>
    public class UpdateOptionsJson
    {
        /// <summary>
        /// SeldeZo instance name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string SeldeZo { get; set; }

        /// <summary>
        /// GarvaTecLegacyServices instance name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string GarvaTecLegacyServices { get; set; }

        /// <summary>
        /// DalneLio instance name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string DalneLio { get; set; }
    }
}
