/*
 * Answer to a version check: the app code, the version code, and whether that version is
 * compatible. All three are required in JSON.
 */
namespace SeldeZo.Contracts.V2.Models.Apps
{
    using Newtonsoft.Json;
    using System.ComponentModel.DataAnnotations;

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
