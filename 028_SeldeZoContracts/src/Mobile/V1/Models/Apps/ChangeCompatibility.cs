/*
 * A request to set whether one version of an app, named by its code, is compatible. All three
 * members are required.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class ChangeCompatibility
    {
        [JsonProperty(Required = Required.Always)]
        public string AppCode { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Version { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsCompatible { get; set; }
    }
}
