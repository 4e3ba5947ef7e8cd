using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Apps {
    public class ListLanguages {

        /// <summary>
        /// The id of the language
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// The language name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }

        /// <summary>
        /// The name of the language in local language
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

    }
}
