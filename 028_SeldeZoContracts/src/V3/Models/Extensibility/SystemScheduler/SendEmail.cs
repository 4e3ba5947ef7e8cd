using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler
{
    /// <summary>
    /// Object that represents the SendEmail contract.
    /// </summary>
    public class SendEmail
    {
        /// <summary>
        /// Subject of email
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Subject { get; set; }
        /// <summary>
        /// Body of email
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Body { get; set; }
        /// <summary>
        /// List of emails to send
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<string> Recipients { get; set; }
    }
}
