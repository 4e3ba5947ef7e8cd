using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a change of compatibility.
    /// </summary>
    public class ChangeCompatibility
    {
        /// <summary>
        /// App code.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string AppCode { get; set; }

        /// <summary>
        /// App version.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Version { get; set; }

        /// <summary>
        /// Whether the version is compatible.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsCompatible { get; set; }
    }
}
