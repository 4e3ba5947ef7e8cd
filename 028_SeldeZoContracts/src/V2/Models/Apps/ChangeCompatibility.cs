/*
 * Request that marks one version of an app as compatible or not. All three fields must be present
 * when read, and a null AppCode or Version is rejected too.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class ChangeCompatibility {

        [JsonProperty(Required = Required.Always)]
        public string AppCode { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Version { get; set; }

        [JsonProperty(Required = Required.Always)]
        public bool IsCompatible { get; set; }
    }
}
