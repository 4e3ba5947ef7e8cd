using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Extensibility.SystemScheduler
{
    /// <summary>
    /// Object that represents the Job
    /// </summary>
    public class Job
    {
        /// <summary>
        /// Job identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        /// <summary>
        /// Job code
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        /// <summary>
        /// Start date of the last execution
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public DateTime? LastExecutionStart { get; set; }
        /// <summary>
        /// End date of the last execution
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public DateTime? LastExecutionEnd { get; set; }
        /// <summary>
        /// The result of the last job execution
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool LastExecutionCompleted { get; set; }
        /// <summary>
        /// Set job as active or inactive
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }
        /// <summary>
        /// Job Cron expression
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string CronExpression { get; set; }
    }
}
