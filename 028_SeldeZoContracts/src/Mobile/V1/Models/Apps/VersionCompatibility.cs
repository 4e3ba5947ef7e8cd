/*
 * The compatibility flag of one app version, as listed by the compatibilities response. Unlike
 * ChangeCompatibility, it names the version field VersionCode.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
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
