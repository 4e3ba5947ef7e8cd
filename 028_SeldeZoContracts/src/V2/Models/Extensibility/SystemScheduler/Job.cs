/*
 * Describes a scheduled job with its cron expression and last run, and wraps one job in the
 * success envelope, whose message argument has no default here.
 */
using API.Responses;
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Extensibility.SystemScheduler
{
    public class Job 
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }
        /// <summary>
        /// The key must appear in the JSON but may hold null, unlike the Always properties around
        /// it; the same holds for LastExecutionEnd.
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public DateTime? LastExecutionStart { get; set; }
        [JsonProperty(Required = Required.AllowNull)]
        public DateTime? LastExecutionEnd { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool LastExecutionCompleted { get; set; }
        [JsonProperty(Required = Required.Always)]
        public bool IsActive { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string CronExpression { get; set; }
    }

    public class JobResponse : SuccessResponse<Job>
    {
        public JobResponse(Job model, string message) : base(model, message)
        {
        }
    }
}
