using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Handy
{
    /// <summary>
    /// Submit text
    /// </summary>
    public class SubmitText
    {
        /// <summary>
        /// Text
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Text { get; set; }

        /// <summary>
        /// Group ID
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid GroupId { get; set; }

    }
}
