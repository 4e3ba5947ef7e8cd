/*
 * Reports whether an app version is compatible, with the app and the version each identified by a
 * string code; all three fields are required.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    public class VersionCompatibility
    {
        [JsonProperty(Required = Required.Always)]
        public string AppCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string VersionCode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsCompatible { get; set; }
    }
}
