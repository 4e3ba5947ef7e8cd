using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Object that represents the add version.
    /// </summary>
    public class AddVersion
    {

        /// <summary>
        /// Code identifier of the App associated with the version.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string AppCode { get; set; }

        /// <summary>
        /// New version to be created.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Version { get; set; }

    }
}
