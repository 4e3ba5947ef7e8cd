using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    /// <summary>
    /// Version is only a string here; its format is not enforced by this contract.
    /// </summary>
    public class AddVersion {

        /// <summary>
        /// The code that identifies the application binded with the submited version
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string AppCode { get; set; }

        /// <summary>
        /// String according to the following format "XX.XXXXXXXXXXX" alphanumerical charecters, FF.BBBBBBBBBBB frontend version and backend version
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Version { get; set; }
    }
}
