using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents a languages response.
    /// </summary>
    public class ListLanguages
    {
        /// <summary>
        /// Languages id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Language description.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }

        /// <summary>
        /// Language code.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
    }
}
