using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler
{
    /// <summary>
    /// Object that represents the AddExecutionJob contract.
    /// </summary>
    public class AddExecutionJob
    {
        /// <summary>
        /// Job identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int JobId { get; set; }
        /// <summary>
        /// Start date of job
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Definition of job execution as completed or not
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsExecutionCompleted { get; set; }
        /// <summary>
        /// End date of the job
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public DateTime EndDate { get; set; }
    }
}
