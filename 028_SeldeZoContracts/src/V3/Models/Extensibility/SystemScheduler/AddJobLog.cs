using System;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler
{
    /// <summary>
    /// Object that represents the AddJobLog contract.
    /// </summary>
    public class AddJobLog
    {
        /// <summary>
        /// Job identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int JobId { get; set; }
        /// <summary>
        /// Description of system scheduler job
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }
        /// <summary>
        /// Definition of job execution as completed or not
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsExecutionCompleted { get; set; }
        /// <summary>
        /// Result message of executed job
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ResultMessage { get; set; }
    }
}
