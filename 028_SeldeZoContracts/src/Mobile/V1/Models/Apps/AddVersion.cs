using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    /// <summary>
    /// Mobile app version to check for compatibility
    /// </summary>
    public class AddVersion
    {
        /// <summary>
        /// App Code
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string AppCode { get; set; }

        /// <summary>
        /// Version
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Version { get; set; }
    }

    /// <summary>
    /// Model for version check response
    /// </summary>
    public class ApplicationCompatibility
    {
        /// <summary>
        /// Inform if the app is compatible with backend (true) or with version up (false)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsCompatible { get; set; }
    }
}
