using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    /// <summary>
    /// Code and Description are both required, so a selected language always carries both.
    /// </summary>
    public class GetSelectedLanguage {

        /// <summary>
        /// The id of the language selected
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// The code of the language selected
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        /// <summary>
        /// The language selected
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }

    }
}
