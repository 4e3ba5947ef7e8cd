/*
 * Payload that appends a log entry to a scheduled job, identified by JobId. Newtonsoft rejects it
 * unless all four keys are present, and the two strings must also be non-null.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V2.Models.Extensibility.SystemScheduler
{
    public class AddJobLog
    {
        /// <summary>
        /// JobId
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int JobId { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Description { get; set; }

        /// <summary>
        /// IsExecutionCompleted
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsExecutionCompleted { get; set; }

        /// <summary>
        /// ResultMessage
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ResultMessage { get; set; }
    }
}
